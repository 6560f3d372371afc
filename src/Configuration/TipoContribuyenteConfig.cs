/*
 * Maps TipoContribuyente to the CAT schema table of the same name, with IdTipoContribuyente as
 * primary key.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class TipoContribuyenteConfig : EntityTypeConfiguration<TipoContribuyente>
    {
        public TipoContribuyenteConfig()
        {
            ToTable(nameof(TipoContribuyente), "CAT");
            HasKey(x => x.IdTipoContribuyente);
        }
    }
}
