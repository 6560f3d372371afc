/*
 * Maps CodigoRetencion to the CAT schema, with each code tied to exactly one TipoRetencion.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class CodigoRetencionConfig : EntityTypeConfiguration<CodigoRetencion>
    {
        public CodigoRetencionConfig()
        {
            ToTable("CodigoRetencion", "CAT");

            HasKey(x => x.IdCodigoRetencion);

            // Cascade is off, so a TipoRetencion still used by a code cannot be deleted.
            HasRequired(x => x.TipoRetencion).WithMany().HasForeignKey(c => c.IdTipoRetencion).WillCascadeOnDelete(false);
        }
    }
}
