/*
 * Holds a document header for a Persona with a required Impuesto, the details of the voucher it
 * modifies stored on the row, stored totals, and one flag, path and error message per processing
 * stage matched by name suffix. NotaDebitoDetalle rows point back through IdNotaDebitoCabecera.
 * Stage flags and the subtotal breakdown are nullable, while the main totals, DocAnulado and
 * DocCobrado are not.
 */
using System;

namespace AgricolaData.Entities
{
    public class NotaDebitoCabecera: CrudAuditoria
    {
        public long IdNotaDebitoCabecera { get; set; }

        public long IdTipoDocumento { get; set; }

        public long? IdEmpresa { get; set; }

        public long? IdEstablecimiento { get; set; }

        public long? IdPuntoVenta { get; set; }

        /// <summary>
        /// Non-nullable, so every row needs an Impuesto; among the headers here only this one has
        /// such a link.
        /// </summary>
        public long IdImpuesto { get; set; }

        public DateTime FechaEmision { get; set; }

        public DateTime? FechaAnulacion { get; set; }

        public DateTime? FechaCobrado { get; set; }

        public long IdPersona { get; set; }

        public string Descripcion { get; set; }

        /// <summary>
        /// Non-nullable: unset it reads as DateTime.MinValue; DiasCredito below is stored
        /// separately and not tied to it here.
        /// </summary>
        public DateTime FechaVencimiento { get; set; }

        public string DireccionMatriz { get; set; }

        public string DireccionSucursal { get; set; }

        public int NumDocumento { get; set; }

        public string Info1Direccion { get; set; }

        public string Info2Email { get; set; }

        public long? IdFormaPago { get; set; }

        public string ClaveAccesoXML { get; set; }

        public string Secuencial { get; set; }

        public DateTime? FechaAutorizacion { get; set; }

        /// <summary>
        /// FechaEnvioSri sits beside FechaAutorizacion; both stay null until assigned.
        /// </summary>
        public DateTime? FechaEnvioSri { get; set; }

        /// <summary>
        /// The DocumentoModifica fields hold the modified voucher's authorization date, access key,
        /// sequence, reason and amount on this row, so reading them needs no join.
        /// </summary>
        public DateTime? DocumentoModificaFechaAutorizacion { get; set; }

        public string DocumentoModificaClaveAccesoXML { get; set; }

        public string DocumentoModificaSecuencial { get; set; }

        public string DocumentoModificaRazonModificacion { get; set; }

        public decimal? DocumentoModificaValorModificacion { get; set; }

        /// <summary>
        /// Nullable key with its own TipoDocumentoModifica navigation, so this header holds two
        /// navigations to TipoDocumento.
        /// </summary>
        public long? IdTipoDocumentoModifica { get; set; }

        public decimal ComprobantevSubtotal { get; set; }

        public decimal ComprobantevIvatotal { get; set; }

        public decimal ComprobantevSubtotal0 { get; set; }

        public decimal ComprobantevTotal { get; set; }

        public decimal ComprobantevDescuentoTotal { get; set; }

        /// <summary>
        /// bool? flags have three states, so code must handle null apart from false; DocAnulado and
        /// DocCobrado below default to false.
        /// </summary>
        public bool? DocXmlGenerado { get; set; }

        public bool? DocFirmado { get; set; }

        public bool? DocRecibido { get; set; }

        public bool? DocAutorizado { get; set; }

        public bool? DocRide { get; set; }

        public bool? DocEnviar { get; set; }

        public bool DocAnulado { get; set; }

        public bool DocCobrado { get; set; }

        public long? IdRegimen { get; set; }

        public long? DiasCredito { get; set; }

        public string CodVendedor { get; set; }

        public long? IdUsuario { get; set; }

        public string pathDocXmlGenerado { get; set; }

        public string pathDocFirmado { get; set; }

        public string pathDocRecibido { get; set; }

        public string pathDocAutorizado { get; set; }

        public string pathDocRide { get; set; }

        /// <summary>
        /// Nullable unlike the totals above, so adding these values needs null handling.
        /// </summary>
        public decimal? ComprobantevSubtotal12 { get; set; }

        public decimal? ComprobantevSubtotalNoIva { get; set; }

        public decimal? ComprobantevSubtotalExcento { get; set; }

        public decimal? ComprobantevSubSinImpuesto { get; set; }

        public decimal? PorcentajeDescuento { get; set; }

        /// <summary>
        /// Each message pairs with a flag and path by suffix, as MensajeErrorocFirmado with
        /// DocFirmado and pathDocFirmado; MensajeErrorCorreoEnviado has no path partner.
        /// </summary>
        public string MensajeErrorDocXmlGenerado { get; set; }

        public string MensajeErrorocFirmado { get; set; }

        public string MensajeErrorDocRecibido { get; set; }

        public string MensajeErrorDocAutorizado { get; set; }

        public string MensajeErrorDocRide { get; set; }

        public string MensajeErrorCorreoEnviado { get; set; }

        public virtual TipoDocumento TipoDocumentoModifica { get; set; }

        public virtual Persona Persona { get; set; }

        public virtual TipoDocumento TipoDocumento { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }

        public virtual PuntoVenta PuntoVenta { get; set; }

        public virtual FormaPago FormaPago { get; set; }

        public virtual Regimen Regimen { get; set; }

        public virtual Impuesto Impuesto { get; set; }
    }
}
