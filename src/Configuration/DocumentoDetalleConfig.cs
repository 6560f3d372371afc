/*
 * Maps DocumentoDetalle lines to the CONT schema, fixes the scale of their amount columns and
 * links each line to a header, a unit and optionally a product.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class DocumentoDetalleConfig : EntityTypeConfiguration<DocumentoDetalle>
    {
        public DocumentoDetalleConfig()
        {
            ToTable(nameof(DocumentoDetalle), "CONT");
            HasKey(x => x.IdDocumentoDetalle);

            // decimal(20, 6) keeps six decimal places and at most 14 integer digits, so
            // 12345678901234.123456 fits; all five amounts share this scale.
            Property(x => x.Precio).HasPrecision(20, 6);
            Property(x => x.Descuento).HasPrecision(20, 6);
            Property(x => x.SubTotal).HasPrecision(20, 6);
            Property(x => x.Total).HasPrecision(20, 6);
            Property(x => x.ValorDescuento).HasPrecision(20, 6);

            // None of the three links cascades on delete, and IdProducto alone is nullable because
            // Producto is optional.
            HasRequired(x => x.DocumentoCabecera).WithMany().HasForeignKey(c => c.IdDocumentoCabecera).WillCascadeOnDelete(false);
            HasOptional(x => x.Producto).WithMany().HasForeignKey(c => c.IdProducto).WillCascadeOnDelete(false);
            HasRequired(x => x.UnidadMedida).WithMany().HasForeignKey(c => c.IdUnidadMedida).WillCascadeOnDelete(false);
        }
    }
}
