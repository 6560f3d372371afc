/*
 * Maps UsuariosxEmpresa to table SGR.UsuariosxEmpresa keyed by IdUsuarioxEmpresa, linking each row
 * to a required Empresa and an optional Establecimiento.
 */
using System.Data.Entity.ModelConfiguration;
using System.Web;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class UsuariosxEmpresaConfig : EntityTypeConfiguration<UsuariosxEmpresa>
    {
        public UsuariosxEmpresaConfig()
        {
            ToTable("UsuariosxEmpresa", "SGR");
            HasKey(x => x.IdUsuarioxEmpresa);
 
 
            HasRequired(x => x.Empresa)
            .WithMany()
            .HasForeignKey(c => c.IdEmpresa)
            .WillCascadeOnDelete(false);

            // A null IdEstablecimiento is accepted here, while a missing IdEmpresa is not.
            HasOptional(x => x.Establecimiento)
            .WithMany()
            .HasForeignKey(c => c.IdEstablecimiento)
            .WillCascadeOnDelete(false);
            
        }
    }
}
