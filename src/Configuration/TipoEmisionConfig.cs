/*
 * Maps the TipoEmision entity to table TipoEmision in schema CAT, keyed by IdTipoEmision.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class TipoEmisionConfig : EntityTypeConfiguration<TipoEmision>
    {
        public TipoEmisionConfig()
        {
            ToTable("TipoEmision", "CAT");
            HasKey(x => x.IdTipoEmision);
        }
    }
}
