/*
 * A line stores its product, unit, quantity, price, optional withholding references and discount,
 * and links to its header through IdDocumentoCabecera. SubTotal and Total are stored as the caller
 * sets them, because nothing here computes them.
 */
namespace AgricolaData.Entities
{
    /// <summary>
    /// One line of a sales document.
    /// </summary>
    public class DocumentoDetalle : CrudAuditoria
    {
        public long IdDocumentoDetalle { get; set; }

        public long IdDocumentoCabecera { get; set; }

        /// <summary>
        /// The product key is nullable, so a line can exist without a product and carry only
        /// DetalleDocumento.
        /// </summary>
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

        public decimal? ValorDescuento { get; set; }

        public virtual DocumentoCabecera DocumentoCabecera { get; set; }

        public virtual Producto Producto { get; set; }

        public virtual UnidadMedida UnidadMedida { get; set; }
    }
}
