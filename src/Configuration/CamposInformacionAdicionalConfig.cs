/*
 * Maps CamposInformacionAdicional to CONT.CamposInformacionAdicional, so each row belongs to
 * exactly one Empresa and one TipoDocumento.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class CamposInformacionAdicionalConfig : EntityTypeConfiguration<CamposInformacionAdicional>
    {
        public CamposInformacionAdicionalConfig()
        {
            ToTable("CamposInformacionAdicional", "CONT");

            HasKey(x => x.IdCamposInformacionAdicional);

            // WithMany() with no argument leaves Empresa without a collection property for these
            // rows.
            HasRequired(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
        }
    }
}
