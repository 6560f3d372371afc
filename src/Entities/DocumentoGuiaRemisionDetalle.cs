/*
 * Stores one line of a DocumentoGuiaRemisionCabecera, found through
 * IdDocumentoGuiaRemisionCabecera, with quantity, a required unit of measure, a description and
 * code strings kept on the line itself.
 */
namespace AgricolaData.Entities
{
    public class DocumentoGuiaRemisionDetalle: CrudAuditoria
    {
        public long IdDocumentoGuiaRemisionDetalle { get; set; }

        public long IdDocumentoGuiaRemisionCabecera { get; set; }

        /// <summary>
        /// Nullable, so a line can be saved with no Producto and rely on Descripcion alone.
        /// </summary>
        public long? IdProducto { get; set; }

        public long IdUnidadMedida { get; set; }

        public decimal Cantidad { get; set; }

        public string Descripcion { get; set; }

        public string CodigoPrincipal { get; set; }

        public string CodigoAuxiliar { get; set; }

        public virtual DocumentoGuiaRemisionCabecera GuiaRemisionCabecera { get; set; }

        public virtual Producto Producto { get; set; }

        public virtual UnidadMedida UnidadMedida { get; set; }

    }
}
