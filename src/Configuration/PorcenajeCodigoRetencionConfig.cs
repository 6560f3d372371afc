/*
 * Maps PorcentajeCodigoRetencion to schema CAT; each row belongs to one CodigoRetencion and
 * appears in its PorcentajesCodigoRetencion collection.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class PorcenajeCodigoRetencionConfig : EntityTypeConfiguration<PorcentajeCodigoRetencion>
    {
        public PorcenajeCodigoRetencionConfig()
        {

            this.ToTable("PorcentajeCodigoRetencion", "CAT");
            this.HasKey(x => x.IdPorcentajeCodigoRetencion);

            this.HasRequired(x => x.CodigoRetencion).
                 WithMany(x => x.PorcentajesCodigoRetencion).
                 HasForeignKey(c => c.IdCodigoRetencion).WillCascadeOnDelete(false);

            // Column is decimal(20,5): up to 15 digits before the point and 5 after.
            this.Property(x => x.Porcentaje).HasPrecision(20, 5);


        }
    }
}
