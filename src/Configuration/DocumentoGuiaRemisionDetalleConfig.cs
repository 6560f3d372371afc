/*
 * Maps remission-guide lines to table CONT.DocumentoGuiaRemisionDetalle, each line tied to one
 * header and one unit of measure and optionally to a product, with no cascading deletes.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class DocumentoGuiaRemisionDetalleConfig : EntityTypeConfiguration<DocumentoGuiaRemisionDetalle>
    {
        public DocumentoGuiaRemisionDetalleConfig()
        {
            ToTable("DocumentoGuiaRemisionDetalle", "CONT");
            HasKey(x => x.IdDocumentoGuiaRemisionDetalle);
            this.HasRequired(x => x.GuiaRemisionCabecera).WithMany().HasForeignKey(c => c.IdDocumentoGuiaRemisionCabecera).WillCascadeOnDelete(false);
            // IdProducto is nullable, so a line need not name a product.
            this.HasOptional(x => x.Producto).WithMany().HasForeignKey(c => c.IdProducto).WillCascadeOnDelete(false);
            this.HasRequired(x => x.UnidadMedida).WithMany().HasForeignKey(c => c.IdUnidadMedida).WillCascadeOnDelete(false);
        }
    }

}
