/*
 * Maps TipoItem to table CONF.TipoItem, keyed by IdTipoItem, with no relations configured here.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class TipoItemConfig : EntityTypeConfiguration<TipoItem>
    {
        public TipoItemConfig()
        {
            ToTable("TipoItem", "CONF");
            HasKey(x => x.IdTipoItem);
        }
    }
}
