/*
 * A lookup row holding an id and a Tipo string, used to classify ErrorDocumentoRetencion rows
 * through their TipoErrorDocumentoRetencion navigation.
 */
namespace AgricolaData.Entities
{
    public class TipoErrorDocumentoRetencion : CrudAuditoria
    {
        public long IdTipoErrorDocumentoRetencion { get; set; }
        public string Tipo { get; set; }
        public TipoErrorDocumentoRetencion()
        {

        }
    }
}
