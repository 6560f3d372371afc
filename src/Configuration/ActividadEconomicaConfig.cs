/*
 * Maps the ActividadEconomica entity to the table of the same name in the CAT schema, keyed by
 * IdActividadEconomica.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class ActividadEconomicaConfig : EntityTypeConfiguration<ActividadEconomica>
    {
        public ActividadEconomicaConfig()
        {
            ToTable(nameof(ActividadEconomica), "CAT");
            HasKey(x => x.IdActividadEconomica);
        }
    }
}
