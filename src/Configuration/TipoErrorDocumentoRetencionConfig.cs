/*
 * Maps the TipoErrorDocumentoRetencion catalog to schema CAT; ErrorDocumentoRetencion rows
 * reference it through a required link that is navigable only from the error side.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class TipoErrorDocumentoRetencionConfig : EntityTypeConfiguration<TipoErrorDocumentoRetencion>
    {
        public TipoErrorDocumentoRetencionConfig()
        {
            ToTable("TipoErrorDocumentoRetencion", "CAT");
            HasKey(x => x.IdTipoErrorDocumentoRetencion);
        }

    }
}
