/*
 * Maps CuentasBancariaEmpresa to table CAT.CuentasBancariaEmpresa keyed by
 * IdCuentaBancariaEmpresa, and ties each account to exactly one Empresa, Banco and TipoCuenta
 * through required foreign keys.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class CuentasBancariaEmpresaConfig : EntityTypeConfiguration<CuentasBancariaEmpresa>
    {
        public CuentasBancariaEmpresaConfig()
        {
            ToTable("CuentasBancariaEmpresa", "CAT");
            HasKey(x => x.IdCuentaBancariaEmpresa);
            
            // Cascade delete is off on all three links, so the database refuses to delete a
            // company, bank or account type while accounts still reference it.
            HasRequired(x => x.Empresa)
            .WithMany()
            .HasForeignKey(c => c.IdEmpresa)
            .WillCascadeOnDelete(false);

            HasRequired(x => x.Banco)
            .WithMany()
            .HasForeignKey(c => c.IdBanco)
            .WillCascadeOnDelete(false);

            HasRequired(x => x.TipoCuenta)
            .WithMany()
            .HasForeignKey(c => c.IdTipoCuenta)
            .WillCascadeOnDelete(false);

        }
    }
}
