/*
 * Maps TipoContribuyenteRimpe to the CAT schema table of the same name, with
 * IdTipoContribuyenteRimpe as its primary key.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class TipoContribuyenteRimpeConfig : EntityTypeConfiguration<TipoContribuyenteRimpe>
    {
        public TipoContribuyenteRimpeConfig()
        {
            ToTable(nameof(TipoContribuyenteRimpe), "CAT");
            HasKey(x => x.IdTipoContribuyenteRimpe);
        }
    }
}
