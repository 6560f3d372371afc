/*
 * Maps TipoArticulo to the CAT schema table of the same name, keyed by IdTipoArticulo;
 * OrdenFacturacion links to it.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class TipoArticuloConfig : EntityTypeConfiguration<TipoArticulo>
    {
        public TipoArticuloConfig()
        {
            ToTable(nameof(TipoArticulo), "CAT");
            HasKey(x => x.IdTipoArticulo);
        }
    }
}
