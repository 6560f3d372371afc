/*
 * Holds the header of a transport document: the issuing company, establishment and point of sale,
 * a Persona, a carrier, plate, start and end points and transport dates, plus an optional related
 * voucher. DocumentoGuiaRemisionDetalle rows point back to it through
 * IdDocumentoGuiaRemisionCabecera. Processing state is kept as one flag, one path and one error
 * message per stage, matched by name suffix such as XmlGenerado or Firmado.
 */
using System;

namespace AgricolaData.Entities
{
    public class DocumentoGuiaRemisionCabecera: CrudAuditoria
    {
        public long IdDocumentoaGuiRemisionCabecera { get; set; }

        public long IdTipoDocumento { get; set; }

        public string ClaveAccesoXML { get; set; }

        public string Secuencial { get; set; }

        public long IdEmpresa { get; set; }

        public long IdEstablecimiento { get; set; }

        public long IdPuntoVenta { get; set; }

        /// <summary>
        /// FechaEmision is the only non-nullable date here; the other dates stay null until
        /// assigned, and an unset FechaEmision reads as DateTime.MinValue.
        /// </summary>
        public DateTime FechaEmision { get; set; }

        public DateTime? FechaAutorizacion { get; set; }

        public DateTime? FechaAnulacion { get; set; }

        public DateTime? FechaCobrado { get; set; }

        public DateTime? FechaEntrega { get; set; }

        /// <summary>
        /// Nullable here, but DocumentoGuiaRemisionCabeceraConfig maps the carrier with HasRequired.
        /// </summary>
        public long? IdTransportista { get; set; }

        public long IdPersona { get; set; }

        public string Placa { get; set; }

        public string PuntoPartida { get; set; }

        public string PuntoLlegada { get; set; }

        public DateTime? FechaInicioTransporte { get; set; }

        public DateTime? FechaFinTransporte { get; set; }

        /// <summary>
        /// The related-voucher group is all nullable or text, so a row with no related document
        /// leaves these empty; TipoDocumentoDocumentoRelacionado is the navigation for this key.
        /// </summary>
        public long? IdTipoDocumentoDocumentoRelacionado { get; set; }

        public string SecuencialComprobanteRelacionado { get; set; }

        public DateTime? FechaEmisionComprobanteRelacionado { get; set; }

        public string ClaveAccesoComprobanteRelacionado { get; set; }

        public string MotivoTranslado { get; set; }

        public string Destino { get; set; }

        public string DestinatarioIdentificacion { get; set; }

        public string DestinatarioRazonSocial { get; set; }

        public string DocumentoAduanero { get; set; }

        public string DestinatarioCodigoEstablecimiento { get; set; }

        public string Ruta { get; set; }

        public string Descripcion { get; set; }

        public string DireccionMatriz { get; set; }

        public string DireccionSucursal { get; set; }

        public int NumDocumento { get; set; }

        public string Info1Direccion { get; set; }

        public string Info2Email { get; set; }

        /// <summary>
        /// Stage flags are bool?, so each has three states and null must be handled apart from
        /// false when reading them.
        /// </summary>
        public bool? DocXmlGenerado { get; set; }

        public bool? DocFirmado { get; set; }

        public bool? DocRecibido { get; set; }

        public bool? DocAutorizado { get; set; }

        public bool? DocRide { get; set; }

        public bool? DocEnviar { get; set; }

        /// <summary>
        /// DocAnulado and DocCobrado are plain bool, so a new instance starts with both false
        /// rather than null.
        /// </summary>
        public bool DocAnulado { get; set; }

        public bool DocCobrado { get; set; }

        public string pathDocXmlGenerado { get; set; }

        public string pathDocFirmado { get; set; }

        public string pathDocRecibido { get; set; }

        public string pathDocAutorizado { get; set; }

        public string pathDocRide { get; set; }

        public string MensajeErrorDocXmlGenerado { get; set; }

        public string MensajeErrorocFirmado { get; set; }

        public string MensajeErrorDocRecibido { get; set; }

        public string MensajeErrorDocAutorizado { get; set; }

        public string MensajeErrorDocRide { get; set; }

        /// <summary>
        /// MensajeErrorCorreoEnviado has no path field beside it, and DocEnviar has none either.
        /// </summary>
        public string MensajeErrorCorreoEnviado { get; set; }

        /// <summary>
        /// Optional second establishment; EstablecimientoDestino is a second navigation to
        /// Establecimiento, separate from the required IdEstablecimiento link.
        /// </summary>
        public long? IdEstablecimientoDestino { get; set; }

        public virtual Persona Persona { get; set; }

        public virtual TipoDocumento TipoDocumento { get; set; }

        public virtual TipoDocumento TipoDocumentoDocumentoRelacionado { get; set; }

        public virtual Transportista Transportista { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }

        public virtual PuntoVenta PuntoVenta { get; set; }

        public virtual Establecimiento EstablecimientoDestino { get; set; }

    }
}
