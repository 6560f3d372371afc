/*
 * Models one line of a DocumentoCabeceraLiquidacion, holding quantity, unit, price, discount,
 * subtotal and total, plus an optional Producto and optional IdRetenFuente and IdRetenIva.
 * SubTotal and Total are stored values, and nothing here computes them from Cantidad, Precio and
 * Descuento.
 */
namespace AgricolaData.Entities
{
    public class DocumentoDetalleLiquidacion : CrudAuditoria
    {
        public long IdDocumentoDetalleLiquidacion { get; set; }
        public long IdDocumentoCabeceraLiquidacion { get; set; }
        public long? IdProducto { get; set; }
        public decimal Cantidad { get; set; }
        public long IdUnidadMedida { get; set; }
        public decimal Precio { get; set; }
        /// <summary>
        /// Neither of these ids has a navigation property here, so each stays a bare nullable
        /// number.
        /// </summary>
        public long? IdRetenFuente { get; set; }
        public long? IdRetenIva { get; set; }
        public decimal Descuento { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Total { get; set; }
        public string DetalleDocumento { get; set; }
        /// <summary>
        /// Descuento is non-nullable and ValorDescuento is nullable; both are kept, and this class
        /// derives neither from the other.
        /// </summary>
        public decimal? ValorDescuento { get; set; }
        public virtual DocumentoCabeceraLiquidacion DocumentoCabeceraLiquidacion { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }

        public DocumentoDetalleLiquidacion()
        {

        }
    }
}
