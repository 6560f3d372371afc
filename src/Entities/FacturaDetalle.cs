/*
 * Stores one line of a FacturaCabecera with quantity, unit, price, discount and stored SubTotal
 * and Total; the product and both withholding ids are nullable, and the withholding ids have no
 * navigation.
 */
namespace AgricolaData.Entities
{
    public class FacturaDetalle: CrudAuditoria
    {
        public long IdFacturaDetalle { get; set; }

        public long IdFacturaCabecera { get; set; }

        public long? IdProducto { get; set; }

        public decimal Cantidad { get; set; }

        public long IdUnidadMedida { get; set; }

        public decimal Precio { get; set; }

        public long? IdRetenFuente { get; set; }

        public long? IdRetenIva { get; set; }

        public decimal Descuento { get; set; }

        /// <summary>
        /// Stored, not computed here from Cantidad, Precio and Descuento.
        /// </summary>
        public decimal SubTotal { get; set; }

        public decimal Total { get; set; }

        public string DetalleDocumento { get; set; }

        public virtual FacturaCabecera FacturaCabecera { get; set; }

        public virtual Producto Producto { get; set; }

        public virtual UnidadMedida UnidadMedida { get; set; }

    }
}
