/*
 * Maps units of measure to CAT.UnidadMedida. A unit may belong to one company or, when IdEmpresa
 * is null, to none.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class UnidadMedidaConfig : EntityTypeConfiguration<UnidadMedida>
    {
        public UnidadMedidaConfig()
        {
            ToTable("UnidadMedida", "CAT");
            HasKey(x => x.IdUnidadMedida);

            HasOptional(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
        }
    }
}
