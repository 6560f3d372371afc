/*
 * Maps the TipoRetencion catalog to CAT.TipoRetencion with only a key; CodigoRetencion rows
 * reference it.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class TipoRetencionConfig : EntityTypeConfiguration<TipoRetencion>
    {
        public TipoRetencionConfig()
        {
            ToTable("TipoRetencion", "CAT");

            HasKey(x => x.IdTipoRetencion);

        }
    }
}
