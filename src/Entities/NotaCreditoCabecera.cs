/*
 * Holds a document header for a Persona that records the voucher it modifies, stored totals with a
 * subtotal breakdown and discount percentage, and one flag, path and error message per processing
 * stage matched by name suffix. NotaCreditoDetalle rows point back through IdNotaCreditoCabecera.
 * Unlike the remission guide and debit note headers, every stage flag and every total here is
 * non-nullable.
 */
using System;

namespace AgricolaData.Entities
{
    public class NotaCreditoCabecera: CrudAuditoria
    {
        public long IdNotaCreditoCabecera { get; set; }

        public long IdTipoDocumento { get; set; }

        /// <summary>
        /// IdEmpresa is nullable here, unlike FacturaCabecera and ProformaCabecera, so a row can
        /// exist without a company.
        /// </summary>
        public long? IdEmpresa { get; set; }

        public long? IdEstablecimiento { get; set; }

        public long? IdPuntoVenta { get; set; }

        public DateTime FechaEmision { get; set; }

        public DateTime? FechaAnulacion { get; set; }

        public DateTime? FechaCobrado { get; set; }

        public long IdPersona { get; set; }

        public string Descripcion { get; set; }

        /// <summary>
        /// DiasVencimiento and FechaVencimiento are both stored, and nothing here keeps them
        /// consistent.
        /// </summary>
        public long DiasVencimiento { get; set; }

        /// <summary>
        /// NumDocModificado, ComprobanteModifica and IdTipoDocumentoModificado describe the
        /// modified voucher; the type id has no navigation, unlike NotaDebitoCabecera's
        /// TipoDocumentoModifica.
        /// </summary>
        public string NumDocModificado { get; set; }

        public long? IdTipoDocumentoModificado { get; set; }

        public string Referencia { get; set; }

        public DateTime FechaVencimiento { get; set; }

        public string DireccionMatriz { get; set; }

        public string DireccionSucursal { get; set; }

        public string Info1Direccion { get; set; }

        public string Info2Email { get; set; }

        public string ComprobanteModifica { get; set; }

        public string RazonModificacion { get; set; }

        public string ClaveAccesoXML { get; set; }

        public string Secuencial { get; set; }

        public long? IdRegimen { get; set; }

        public string CodVendedor { get; set; }

        /// <summary>
        /// Only a number here, with no navigation property to a user.
        /// </summary>
        public long? IdUsuario { get; set; }

        public long? IdFormaPago { get; set; }

        public decimal ComprobantevSubtotal { get; set; }

        public decimal ComprobantevIvatotal { get; set; }

        public decimal ComprobantevSubtotal0 { get; set; }

        public decimal ComprobantevTotal { get; set; }

        public decimal ComprobantevDescuentoTotal { get; set; }

        /// <summary>
        /// Plain bool flags start false on a new instance, so false cannot be told apart from never
        /// set.
        /// </summary>
        public bool DocXmlGenerado { get; set; }

        public bool DocFirmado { get; set; }

        public bool DocRecibido { get; set; }

        public bool DocAutorizado { get; set; }

        public bool DocRide { get; set; }

        public bool DocEnviar { get; set; }

        public bool DocAnulado { get; set; }

        public string pathDocXmlGenerado { get; set; }

        public string pathDocFirmado { get; set; }

        public string pathDocRecibido { get; set; }

        public string pathDocAutorizado { get; set; }

        public string pathDocRide { get; set; }

        public decimal ComprobantevSubtotal12 { get; set; }

        public decimal ComprobantevSubtotalNoIva { get; set; }

        public decimal ComprobantevSubtotalExcento { get; set; }

        public decimal ComprobantevSubSinImpuesto { get; set; }

        public decimal PorcentajeDescuento { get; set; }

        /// <summary>
        /// Error messages follow the same suffixes as the flags and paths;
        /// MensajeErrorCorreoEnviado has no path partner.
        /// </summary>
        public string MensajeErrorDocXmlGenerado { get; set; }

        public string MensajeErrorocFirmado { get; set; }

        public string MensajeErrorDocRecibido { get; set; }

        public string MensajeErrorDocAutorizado { get; set; }

        public string MensajeErrorDocRide { get; set; }

        public string MensajeErrorCorreoEnviado { get; set; }

        public DateTime? FechaAutorizacion { get; set; }


        public virtual Persona Persona { get; set; }

        public virtual TipoDocumento TipoDocumento { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }

        public virtual PuntoVenta PuntoVenta { get; set; }

        public virtual FormaPago FormaPago { get; set; }

        public virtual Regimen Regimen { get; set; }
    }
}
