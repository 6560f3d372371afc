/*
 * Maps DocumentoDetalleRetencion rows to the CONT schema, with each row tied to one
 * DocumentoCabeceraRetencion, one CodigoRetencion and one UnidadMedida.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class DocumentoDetalleRetencionConfig : EntityTypeConfiguration<DocumentoDetalleRetencion>
    {
        public DocumentoDetalleRetencionConfig()
        {
            ToTable("DocumentoDetalleRetencion", "CONT");

            HasKey(x => x.IdDocumentoDetalleRetencion);

            // The amounts and the entered percentage use decimal(20,6), so a value like 0.123456
            // keeps all six decimals.
            Property(x => x.TotalRetencion).HasPrecision(20, 6);
            Property(x => x.PorcentajeRetencionIngresado).HasPrecision(20, 6);
            Property(x => x.BaseImponible).HasPrecision(20, 6);

            // The header exposes these rows through DocumentoDetalleRetenciones. Deleting a header
            // that still has rows fails, because cascade is off.
            HasRequired(x => x.DocumentoCabeceraRetencion).WithMany(c => c.DocumentoDetalleRetenciones).HasForeignKey(c => c.IdDocumentoCabeceraRetencion).WillCascadeOnDelete(false);
            HasRequired(x => x.CodigoRetencion).WithMany().HasForeignKey(c => c.IdCodigoRetencion).WillCascadeOnDelete(false);
            HasRequired(x => x.UnidadMedida).WithMany().HasForeignKey(c => c.IdUnidadMedida).WillCascadeOnDelete(false);
        }
    }
}
