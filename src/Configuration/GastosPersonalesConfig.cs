/*
 * Maps GastosPersonales to table CAT.GastosPersonales with IdGastosPersonales as primary key and
 * no relationships of its own.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class GastosPersonalesConfig : EntityTypeConfiguration<GastosPersonales>
    {
        public GastosPersonalesConfig()
        {
            ToTable("GastosPersonales", "CAT");
            HasKey(x => x.IdGastosPersonales);

        }
    }
}
