/*
 * Maps the Impuesto entity to CAT.Impuesto, keyed by IdImpuesto, with no relations declared on
 * this side.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class ImpuestoConfig : EntityTypeConfiguration<Impuesto>
    {
        public ImpuestoConfig()
        {
            ToTable("Impuesto", "CAT");
            HasKey(x => x.IdImpuesto);
        }
    }
}
