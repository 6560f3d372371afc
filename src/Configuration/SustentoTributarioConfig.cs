/*
 * Maps SustentoTributario to table CAT.SustentoTributario with IdSustentoTributario as primary key
 * and no relationships declared.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class SustentoTributarioConfig : EntityTypeConfiguration<SustentoTributario>
    {
        public SustentoTributarioConfig()
        {
            ToTable("SustentoTributario", "CAT");
            HasKey(x => x.IdSustentoTributario);
        }
    }
}
