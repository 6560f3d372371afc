/*
 * Maps TipoPlanes to the CAT schema, keyed by IdTipoPlan, the name PlanesxUsuarios also uses for
 * its required foreign key.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class TipoPlanesConfig : EntityTypeConfiguration<TipoPlanes>
    {
        public TipoPlanesConfig()
        {
            ToTable(nameof(TipoPlanes), "CAT");
            HasKey(x => x.IdTipoPlan);            
        }
    }
}
