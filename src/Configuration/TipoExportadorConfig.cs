/*
 * Maps TipoExportador to the CAT schema table of the same name, keyed by IdTipoExportador.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class TipoExportadorConfig : EntityTypeConfiguration<TipoExportador>
    {
        public TipoExportadorConfig()
        {
            ToTable(nameof(TipoExportador), "CAT");
            HasKey(x => x.IdTipoExportador);
        }
    }
}
