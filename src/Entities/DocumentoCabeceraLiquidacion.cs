/*
 * Models one Liquidacion document header: issuer and receiver ids, dates, totals, processing
 * flags, file paths, error messages and its DocumentoDetalleLiquidacion lines. Navigation
 * properties are virtual, so a subclass can override them, and each sits beside an id property of
 * matching name. The class holds data only: no member computes totals or moves the document
 * between states, so whatever sets the Doc* flags, paths and messages lives outside it. The
 * constructor does nothing and leaves every collection and navigation null.
 */
using System;
using System.Collections.Generic;
using System.Resources;

namespace AgricolaData.Entities
{
    public class DocumentoCabeceraLiquidacion : CrudAuditoria
    {
        public long IdDocumentoCabeceraLiquidacion { get; set; }
        public long IdTipoDocumento { get; set; }
        /// <summary>
        /// IdEmpresa, IdEstablecimiento and IdPuntoVenta are nullable, but IdTipoDocumento and
        /// IdPersona are not, so those two always carry a value, which is 0 when unset.
        /// </summary>
        public long? IdEmpresa { get; set; }
        public long? IdEstablecimiento { get; set; }
        public long? IdPuntoVenta { get; set; }
        public DateTime FechaEmision { get; set; }

        /// <summary>
        /// FechaAnulacion and FechaCobrado are nullable companions to the non-nullable DocAnulado
        /// and DocCobrado flags, and nothing here keeps each date in step with its flag.
        /// </summary>
        public DateTime? FechaAnulacion { get; set; }
        public DateTime? FechaCobrado { get; set; }

        public long IdPersona { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string DireccionMatriz { get; set; }
        public string DireccionSucursal { get; set; }
        /// <summary>
        /// NumDocumento is an int and Secuencial is a string, and this class does not derive either
        /// one from the other.
        /// </summary>
        public int NumDocumento { get; set; }
        public string Info1Direccion { get; set; }
        public string Info2Email { get; set; }
        public long? IdFormaPago { get; set; }
        public long? IdTipoDocumentoModificado { get; set; }
        public string ComprobanteModifica { get; set; }
        public string RazonModificacion { get; set; }
        public string ClaveAccesoXML { get; set; }
        public string Secuencial { get; set; }
        /// <summary>
        /// These first totals are non-nullable decimals that default to 0, while
        /// ComprobantevSubtotal12 and the later breakdowns are nullable, so readers must handle
        /// null. No total here is computed from DocumentoDetalleLiquidaciones.
        /// </summary>
        public decimal ComprobantevSubtotal { get; set; }
        public decimal ComprobantevIvatotal { get; set; }
        public decimal ComprobantevSubtotal0 { get; set; }
        public decimal ComprobantevTotal { get; set; }
        public decimal ComprobantevDescuentoTotal { get; set; }
        /// <summary>
        /// Each nullable flag has three distinct states: null, false and true. The suffixes
        /// XmlGenerado, Firmado, Recibido, Autorizado and Ride recur below in the pathDoc* and
        /// MensajeError* strings.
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
        /// <summary>
        /// Each path string sits beside the flag with the same suffix, but the class stores the two
        /// independently.
        /// </summary>
        public string pathDocXmlGenerado { get; set; }
        public string pathDocFirmado { get; set; }
        public string pathDocRecibido { get; set; }
        public string pathDocAutorizado { get; set; }
        public string pathDocRide { get; set; }
        public decimal? ComprobantevSubtotal12 { get; set; }
        public decimal? ComprobantevSubtotalNoIva { get; set; }
        public decimal? ComprobantevSubtotalExcento { get; set; }
        public decimal? ComprobantevSubSinImpuesto { get; set; }
        public decimal? PorcentajeDescuento { get; set; }
        public string MensajeErrorDocXmlGenerado { get; set; }
        public string MensajeErrorocFirmado { get; set; }
        public string MensajeErrorDocRecibido { get; set; }
        public string MensajeErrorDocAutorizado { get; set; }
        public string MensajeErrorDocRide { get; set; }
        public string MensajeErrorCorreoEnviado { get; set; }
        public bool? EsOrdenFacturacionCargada { get; set; }

        public long? IdImpuestoOrdenFacturacion { get; set; }
        public DateTime? FechaAutorizacion { get; set; }
        /// <summary>
        /// Persona and PersonaReceptor share the type Persona, as Empresa and EmpresaReceptora
        /// share Empresa, so each pairs by name with its own id (IdPersona, IdPersonaReceptor,
        /// IdEmpresa, IdEmpresaReceptora) rather than by type.
        /// </summary>
        public virtual Persona Persona { get; set; }
        
        public virtual TipoDocumento TipoDocumento { get; set; }
        public virtual Empresa Empresa { get; set; }
        public virtual Empresa EmpresaReceptora { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
        public virtual PuntoVenta PuntoVenta { get; set; }
        public virtual FormaPago FormaPago { get; set; }        
        public virtual Regimen Regimen { get; set; }
        public virtual Persona PersonaReceptor { get; set; }
        public virtual Impuesto ImpuestoOrdenFacturacion { get; set; }
        /// <summary>
        /// Detail lines point back through IdDocumentoCabeceraLiquidacion.
        /// </summary>
        public virtual ICollection<DocumentoDetalleLiquidacion> DocumentoDetalleLiquidaciones { get; set; }

        public DocumentoCabeceraLiquidacion()
        {

        }
    }
}
