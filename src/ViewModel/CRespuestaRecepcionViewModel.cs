/*
 * Maps an XML reception response onto objects for XmlSerializer. The root holds a status and a
 * wrapped list of vouchers, and each voucher holds a key and a wrapped list of messages.
 * RespuestaAutorizacionSri only holds a raw response string and has no XML mapping.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AgricolaData.ViewModel
{

    [XmlRoot(ElementName = "RespuestaRecepcionComprobante")]
    public class CRespuestaRecepcion
    {

        [XmlElement("estado")]
        public string Estado { get; set; }

        /// <summary>
        /// No constructor fills these lists, so they stay null when the response lacks the element.
        /// </summary>
        [XmlArray(ElementName = "comprobantes")]
        [XmlArrayItem(typeof(Comprobante), ElementName = "comprobante")]
        public List<Comprobante> Comprobantes { get; set; }
    }

    public class Comprobante
    {
        [XmlElement("claveAcceso")]
        public string ClaveAcceso { get; set; }
        [XmlArray(ElementName = "mensajes")]
        [XmlArrayItem(typeof(Mensaje), ElementName = "mensaje")]
        public List<Mensaje> Mensajes { get; set; }
    }
    public class Mensaje
    {
        [XmlElement("identificador")]
        public string Identificador { get; set; }
        /// <summary>
        /// The property is lowercase because C# forbids a member that has the name of its enclosing
        /// type.
        /// </summary>
        [XmlElement("mensaje")]
        public string mensaje { get; set; }
        [XmlElement("informacionAdicional")]
        public string InformacionAdicional { get; set; }
        [XmlElement("tipo")]
        public string Tipo { get; set; }
    }

    public class RespuestaAutorizacionSri
    {
        public string RespuestaAutorizacion { get; set; }
    }
}
