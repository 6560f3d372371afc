/*
 * Stores one error message string for a DocumentoCabeceraRetencion, classified by a
 * TipoErrorDocumentoRetencion. The header reaches these rows through its Errores collection, so
 * one document may accumulate several.
 */
namespace AgricolaData.Entities
{
    public class ErrorDocumentoRetencion : CrudAuditoria
    {
        public long IdErrorDocumentoRetencion { get; set; }
        public long IdTipoErrorDocumentoRetencion { get; set; }
        public long IdDocumentoCabeceraRetencion { get; set; }
        public string Error { get; set; }
        public virtual TipoErrorDocumentoRetencion TipoErrorDocumentoRetencion { get; set; }
        public virtual DocumentoCabeceraRetencion DocumentoCabeceraRetencion { get; set; }
        public ErrorDocumentoRetencion()
        {

        }
    }
}
