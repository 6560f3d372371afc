/*
 * Holds a document header for a company and a Persona with optional establishment, point of sale,
 * payment form and source DocumentoCabecera, and stored totals including ComprobantevIvatotal8 and
 * ComprobantevIvatotal5, but no stage flags, access key or authorization date. ProformaDetalle
 * rows point back through IdProformaCabecera.
 */
using System;

namespace AgricolaData.Entities
{
    public class ProformaCabecera: CrudAuditoria
    {
        public long IdProformaCabecera { get; set; }

        public long IdTipoDocumento { get; set; }

        public long? IdDocumentoCabecera { get; set; }

        public long IdEmpresa { get; set; }

        public long? IdEstablecimiento { get; set; }

        public long? IdPuntoVenta { get; set; }

        public DateTime FechaEmision { get; set; }

        public long IdPersona { get; set; }

        public string Descripcion { get; set; }

        public DateTime FechaVencimiento { get; set; }

        public string DireccionMatriz { get; set; }

        public string DireccionSucursal { get; set; }

        public int NumDocumento { get; set; }

        public string Info1Direccion { get; set; }

        public string Info2Email { get; set; }

        public long? IdFormaPago { get; set; }

        public string Secuencial { get; set; }

        /// <summary>
        /// DiasCredito and FechaVencimiento are stored independently; nothing here derives one from
        /// the other.
        /// </summary>
        public long? DiasCredito { get; set; }

        public string CodVendedor { get; set; }

        public decimal ComprobantevSubtotal { get; set; }

        public decimal ComprobantevIvatotal { get; set; }

        /// <summary>
        /// Ivatotal8 and Ivatotal5 are non-nullable and read as zero when unset, while their
        /// ComprobantevSubtotal8 and ComprobantevSubtotal5 partners below are nullable.
        /// </summary>
        public decimal ComprobantevIvatotal8 { get; set; }

        public decimal ComprobantevIvatotal5 { get; set; }

        public decimal ComprobantevSubtotal0 { get; set; }

        public decimal ComprobantevTotal { get; set; }

        public decimal ComprobantevDescuentoTotal { get; set; }

        /// <summary>
        /// The breakdown and PorcentajeDescuento are nullable, so sums over them need null
        /// handling.
        /// </summary>
        public decimal? ComprobantevSubtotal12 { get; set; }

        public decimal? ComprobantevSubtotalNoIva { get; set; }

        public decimal? ComprobantevSubtotalExcento { get; set; }

        public decimal? ComprobantevSubSinImpuesto { get; set; }

        public decimal? PorcentajeDescuento { get; set; }

        public decimal? ComprobantevSubtotal8 { get; set; }

        public decimal? ComprobantevSubtotal5 { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }

        public virtual PuntoVenta PuntoVenta { get; set; }

        public virtual Persona Persona { get; set; }

        public virtual TipoDocumento TipoDocumento { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual FormaPago FormaPago { get; set; }

        public virtual DocumentoCabecera DocumentoCabecera { get; set; }

    }
}
