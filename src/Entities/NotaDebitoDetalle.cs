/*
 * Stores one line of a NotaDebitoCabecera with quantity, unit, price, withholding ids, discount
 * and stored totals; its header navigation is named NcCabecera and typed NotaDebitoCabecera.
 */
namespace AgricolaData.Entities
{
    public class NotaDebitoDetalle: CrudAuditoria
    {
        public long IdNotaDebitoDetalle { get; set; }

        public long IdNotaDebitoCabecera { get; set; }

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

        public virtual NotaDebitoCabecera NcCabecera { get; set; }

        public virtual Producto Producto { get; set; }

        public virtual UnidadMedida UnidadMedida { get; set; }
    }
}
