/*
 * Holds a document header for a company and a Persona, with optional establishment, point of sale,
 * payment form and source DocumentoCabecera, stored totals, and fields naming a modified voucher;
 * FacturaDetalle rows point back through IdFacturaCabecera.
 */
using System;

namespace AgricolaData.Entities
{
    public class FacturaCabecera: CrudAuditoria
    {
        public long IdFacturaCabecera { get; set; }

        public long? IdDocumentoCabecera { get; set; }

        public long IdTipoDocumento { get; set; }

        public long IdEmpresa { get; set; }

        /// <summary>
        /// Nullable while IdEmpresa is not, so every row needs a company but may omit establishment
        /// and point of sale.
        /// </summary>
        public long? IdEstablecimiento { get; set; }
        
        public long? IdPuntoVenta { get; set; }

        public DateTime FechaEmision { get; set; }

        public long IdPersona { get; set; }

        public string Descripcion { get; set; }

        /// <summary>
        /// Non-nullable: if never set it reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaVencimiento { get; set; }

        public string DireccionMatriz { get; set; }

        public string DireccionSucursal { get; set; }

        public int NumDocumento { get; set; }

        public string Info1Direccion { get; set; }

        public string Info2Email { get; set; }

        public long? IdFormaPago { get; set; }

        /// <summary>
        /// Unlike IdTipoDocumento, this key has no navigation property here, so loading the
        /// modified type needs a separate lookup.
        /// </summary>
        public long? IdTipoDocumentoModificado { get; set; }

        public string ComprobanteModifica { get; set; }

        public string RazonModificacion { get; set; }

        public string ClaveAccesoXML { get; set; }

        public string Secuencial { get; set; }

        /// <summary>
        /// The four totals are plain stored values; nothing in this class derives ComprobantevTotal
        /// from the subtotals and ComprobantevIvatotal.
        /// </summary>
        public decimal ComprobantevSubtotal { get; set; }

        public decimal ComprobantevIvatotal { get; set; }

        public decimal ComprobantevSubtotal0 { get; set; }

        public decimal ComprobantevTotal { get; set; }

        public virtual DocumentoCabecera DocumentoCabecera { get; set; }

        public virtual Persona Persona { get; set; }

        public virtual TipoDocumento TipoDocumento { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }

        public virtual PuntoVenta PuntoVenta { get; set; }

        public virtual FormaPago FormaPago { get; set; }
    }
}
