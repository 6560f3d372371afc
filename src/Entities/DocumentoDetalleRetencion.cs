/*
 * Models one line of a DocumentoCabeceraRetencion, pointing to a required CodigoRetencion and
 * UnidadMedida and holding BaseImponible, PorcentajeRetencionIngresado and TotalRetencion.
 */
namespace AgricolaData.Entities
{
    public class DocumentoDetalleRetencion : CrudAuditoria
    {
        public long IdDocumentoDetalleRetencion { get; set; }
        public long IdDocumentoCabeceraRetencion { get; set; }
        public long IdCodigoRetencion { get; set; }
        public long IdUnidadMedida { get; set; }
        public long? IdRetenFuente { get; set; }
        public long? IdRetenIva { get; set; }
        public decimal TotalRetencion { get; set; }
        public decimal BaseImponible { get; set; }
        /// <summary>
        /// The percentage is stored as entered, separately from the PorcentajeCodigoRetencion rows
        /// of the linked code, and TotalRetencion is not computed from it or from BaseImponible in
        /// this class.
        /// </summary>
        public decimal PorcentajeRetencionIngresado { get; set; }
        public string DetalleDocumento { get; set; }
        
        public virtual CodigoRetencion CodigoRetencion { get; set; }
        public virtual DocumentoCabeceraRetencion DocumentoCabeceraRetencion { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }

        public DocumentoDetalleRetencion()
        {

        }
    }
}
