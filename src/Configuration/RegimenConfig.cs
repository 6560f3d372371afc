/*
 * Maps Regimen to the CAT schema table of the same name, keyed by IdRegimen.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class RegimenConfig : EntityTypeConfiguration<Regimen>
    {
        public RegimenConfig()
        {
            ToTable(nameof(Regimen), "CAT");
            HasKey(x => x.IdRegimen);
        }
    }
}
