/*
 * Maps Banco to table CAT.Banco keyed by IdBanco, with no relationships configured here.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class BancoConfig : EntityTypeConfiguration<Banco>
    {
        public BancoConfig()
        {
            ToTable("Banco", "CAT");
            HasKey(x => x.IdBanco);

        }
    }
}
