/*
 * Maps the Categoria entity to table CAT.Categoria, keyed by IdCategoria, with no other rules.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class CategoriaConfig : EntityTypeConfiguration<Categoria>
    {
        public CategoriaConfig()
        {
            ToTable("Categoria", "CAT");
            HasKey(x => x.IdCategoria);
        }
    }
}
