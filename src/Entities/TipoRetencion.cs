/*
 * A lookup row holding an id and a Tipo string; CodigoRetencion rows point to it through
 * IdTipoRetencion.
 */
namespace AgricolaData.Entities
{
    public class TipoRetencion : CrudAuditoria
    {
        public long IdTipoRetencion { get; set; }
        public string Tipo { get; set; }
        public TipoRetencion()
        {

        }
    }
}
