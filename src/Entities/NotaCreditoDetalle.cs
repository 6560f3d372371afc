/*
 * Stores one line of a NotaCreditoCabecera with quantity, unit, price, withholding ids, discount
 * and stored totals; the navigation back to its header is named NcCabecera.
 */
namespace AgricolaData.Entities
{
    public class NotaCreditoDetalle: CrudAuditoria
    {
        public long IdNotaCreditoDetalle { get; set; }

        public long IdNotaCreditoCabecera { get; set; }

        public long? IdProducto { get; set; }

        public decimal Cantidad { get; set; }

        public long IdUnidadMedida { get; set; }

        public decimal Precio { get; set; }

        public long? IdRetenFuente { get; set; }

        public long? IdRetenIva { get; set; }

        public decimal Descuento { get; set; }

        public decimal SubTotal { get; set; }

        public decimal Total { get; set; }

        public string DetalleDocumento { get; set; }

        /// <summary>
        /// Nullable, unlike Descuento, so an unset value reads as null while Descuento reads as
        /// zero.
        /// </summary>
        public decimal? ValorDescuento { get; set; }

        public virtual NotaCreditoCabecera NcCabecera { get; set; }

        public virtual Producto Producto { get; set; }

        public virtual UnidadMedida UnidadMedida { get; set; }
    }
}
