/*
 * Maps PlanesxUsuarios to the CAT schema, linking each row to a required TipoPlanes and an
 * optional Empresa.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class PlanesxUsuariosConfig : EntityTypeConfiguration<PlanesxUsuarios>
    {
        public PlanesxUsuariosConfig()
        {
            ToTable(nameof(PlanesxUsuarios), "CAT");
            HasKey(x => x.IdPlanesxUsuarios);
            // The foreign key is IdTipoPlan, the same name as the key of TipoPlanes.
            HasRequired(x => x.TipoPlanes).WithMany().HasForeignKey(c => c.IdTipoPlan).WillCascadeOnDelete(false);
            HasOptional(x => x.Empresas).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
        }
    }
}
