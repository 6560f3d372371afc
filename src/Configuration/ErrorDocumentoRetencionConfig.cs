/*
 * Entity Framework fluent mapping for ErrorDocumentoRetencion, stored in table
 * ErrorDocumentoRetencion under schema CONT and keyed by IdErrorDocumentoRetencion, with two
 * required foreign keys whose deletes never cascade.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class ErrorDocumentoRetencionConfig : EntityTypeConfiguration<ErrorDocumentoRetencion>
    {
        public ErrorDocumentoRetencionConfig()
        {
            ToTable("ErrorDocumentoRetencion", "CONT");
            HasKey(x => x.IdErrorDocumentoRetencion);



            // One-way link: the error type has no back-collection, so WithMany takes no argument.
            HasRequired(x => x.TipoErrorDocumentoRetencion)
                .WithMany()
                .HasForeignKey(c => c.IdTipoErrorDocumentoRetencion)
                .WillCascadeOnDelete(false);

            // Navigable from the header through Errores; deleting a header with errors is not
            // cascaded.
            HasRequired(x => x.DocumentoCabeceraRetencion).WithMany(x => x.Errores)
                .HasForeignKey(c => c.IdDocumentoCabeceraRetencion).WillCascadeOnDelete(false);


        }
    }
}
