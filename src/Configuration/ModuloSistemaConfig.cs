/*
 * Maps ModuloSistema to the CAT schema table of the same name, with IdModuloSistema as primary
 * key.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class ModuloSistemaConfig : EntityTypeConfiguration<ModuloSistema>
    {
        public ModuloSistemaConfig()
        {
            ToTable(nameof(ModuloSistema), "CAT");
            HasKey(x => x.IdModuloSistema);
        }
    }
}
