/*
 * Stores one line of a ProformaCabecera with quantity, unit, price, discount and stored SubTotal
 * and Total; unlike the credit and debit note lines it has no withholding ids.
 */
namespace AgricolaData.Entities
{
    public class ProformaDetalle: CrudAuditoria
    {
        public long IdProformaDetalle { get; set; }

        public long IdProformaCabecera { get; set; }

        public long? IdProducto { get; set; }

        public decimal Cantidad { get; set; }

        public long IdUnidadMedida { get; set; }

        public decimal Precio { get; set; }

        public decimal Descuento { get; set; }

        public decimal SubTotal { get; set; }

        public decimal Total { get; set; }

        public string DetalleDocumento { get; set; }

        /// <summary>
        /// Non-nullable here, so an unset value reads as zero rather than null.
        /// </summary>
        public decimal ValorDescuento { get; set; }

        public virtual ProformaCabecera ProformaCabecera { get; set; }

        public virtual Producto Producto { get; set; }

        public virtual UnidadMedida UnidadMedida { get; set; }

    }
}
