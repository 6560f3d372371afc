/*
 * Maps TipoCuenta to table CAT.TipoCuenta with IdTipoCuenta as primary key; bank accounts
 * reference it.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class TipoCuentaConfig : EntityTypeConfiguration<TipoCuenta>
    {
        public TipoCuentaConfig()
        {
            ToTable("TipoCuenta", "CAT");
            HasKey(x => x.IdTipoCuenta);

        }
    }
}
