/*
 * Models a Retencion document header: the issuing company and point, the referenced document's
 * type, sequence, authorization and emission date, the PeriodoFiscal and the total retained. It
 * also carries the same Doc*, pathDoc* and MensajeError* processing fields as
 * DocumentoCabeceraLiquidacion. Lines live in DocumentoDetalleRetenciones and error rows in
 * Errores, and both point back by IdDocumentoCabeceraRetencion. The class holds data only, and its
 * constructor leaves every collection null.
 */
using System;
using System.Collections.Generic;

namespace AgricolaData.Entities
{
    public class DocumentoCabeceraRetencion : CrudAuditoria
    {
        public long IdDocumentoCabeceraRetencion { get; set; }
        public long IdTipoDocumento { get; set; }
        public long? IdEmpresa { get; set; }
        public long? IdEstablecimiento { get; set; }
        public long? IdPuntoVenta { get; set; }
        /// <summary>
        /// This id and IdTipoDocumento both lead to TipoDocumento, through the navigations
        /// TipoDocumentoObjetoRetencion and TipoDocumento respectively; only this one is nullable,
        /// so the referenced document's type may be absent.
        /// </summary>
        public long? IdTipoDocumentoObjetoRetencion { get; set; }
        /// <summary>
        /// IdTiposEmision pairs by name with the TiposEmision navigation, whose type is
        /// TipoEmision.
        /// </summary>
        public long? IdTiposEmision { get; set; }
        public DateTime FechaEmision { get; set; }

        public DateTime? FechaAnulacion { get; set; }
        public DateTime? FechaCobrado { get; set; }
        /// <summary>
        /// These three fields describe the referenced document by date, sequence string and
        /// authorization string; all are optional, and no check ties them to
        /// IdTipoDocumentoObjetoRetencion.
        /// </summary>
        public DateTime? FechaEmisionDocumentoObjetoRetencio { get; set; }
        public string NumSecuencialDocObjetoRetencion { get; set; }
        public string NumAutorizacionDocumentoObjetoRetencion { get; set; }

        public long IdPersona { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string DireccionMatriz { get; set; }
        public string DireccionSucursal { get; set; }
        public int NumDocumento { get; set; }
        public string Info1Direccion { get; set; }
        public string Info2Email { get; set; }

        public long? IdTipoDocumentoModificado { get; set; }
        public string ComprobanteModifica { get; set; }
        public string RazonModificacion { get; set; }
        public string ClaveAccesoXML { get; set; }
        public string Secuencial { get; set; }
        /// <summary>
        /// As in DocumentoCabeceraLiquidacion, each nullable flag has separate null, false and true
        /// states, and its pathDoc* and MensajeError* strings are set independently of it.
        /// </summary>
        public bool? DocXmlGenerado { get; set; }
        public bool? DocFirmado { get; set; }
        public bool? DocRecibido { get; set; }
        public bool? DocAutorizado { get; set; }
        public bool? DocRide { get; set; }
        public bool? DocEnviar { get; set; }
        public bool DocAnulado { get; set; }
        public bool DocCobrado { get; set; }
        public long? IdRegimen { get; set; }
        public long? IdPersonaReceptor { get; set; }
        public long? DiasCredito { get; set; }
        public string CodVendedor { get; set; }
        public long? IdUsuario { get; set; }
        public long? IdEmpresaReceptora { get; set; }
        public string pathDocXmlGenerado { get; set; }
        public string pathDocFirmado { get; set; }
        public string pathDocRecibido { get; set; }
        public string pathDocAutorizado { get; set; }
        public string pathDocRide { get; set; }
        /// <summary>
        /// TotalValorRetenido is stored here, not summed from DocumentoDetalleRetenciones; it is
        /// nullable, so null and 0 are distinct values.
        /// </summary>
        public decimal? TotalValorRetenido { get; set; }
        public string MensajeErrorDocXmlGenerado { get; set; }
        public string MensajeErrorocFirmado { get; set; }
        public string MensajeErrorDocRecibido { get; set; }
        public string MensajeErrorDocAutorizado { get; set; }
        public string MensajeErrorDocRide { get; set; }
        public string MensajeErrorCorreoEnviado { get; set; }
        public bool? EsOrdenFacturacionCargada { get; set; }
        /// <summary>
        /// PeriodoFiscal is a free string, and this class does not enforce its format.
        /// </summary>
        public string PeriodoFiscal { get; set; }
        public DateTime? FechaAutorizacion { get; set; }
        public virtual Persona Persona { get; set; }
        public virtual TipoDocumento TipoDocumento { get; set; }
        public virtual TipoEmision TiposEmision { get; set; }
        public virtual TipoDocumento TipoDocumentoObjetoRetencion { get; set; }
        public virtual Empresa Empresa { get; set; }
        public virtual Empresa EmpresaReceptora { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
        public virtual PuntoVenta PuntoVenta { get; set; }
        public virtual Regimen Regimen { get; set; }
        public virtual Persona PersonaReceptor { get; set; }
        public virtual ICollection<DocumentoDetalleRetencion> DocumentoDetalleRetenciones { get; set; }
        /// <summary>
        /// Each ErrorDocumentoRetencion carries a TipoErrorDocumentoRetencion and message text, so
        /// one header can hold several errors in addition to the single-string MensajeError* fields
        /// above.
        /// </summary>
        public virtual ICollection<ErrorDocumentoRetencion> Errores { get; set; }        

        public DocumentoCabeceraRetencion()
        {

        }
    }
}
