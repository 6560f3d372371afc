/*
 * Maps the SRI error and warning catalog to table CAT.ErroresAdvertenciaSri keyed on
 * IdErroresAdvertenciaSri, with no relationships.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class ErroresAdvertenciaSriConfig : EntityTypeConfiguration<ErroresAdvertenciaSri>
    {
        public ErroresAdvertenciaSriConfig()
        {
            ToTable("ErroresAdvertenciaSri", "CAT");
            HasKey(x => x.IdErroresAdvertenciaSri);
        }
    }
}
