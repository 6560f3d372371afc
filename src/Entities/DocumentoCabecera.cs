/*
 * Header of an issued document: issuer and receiver links, dates, numbering, amounts and the state
 * of each processing step. Empresa and EmpresaReceptora are both of type Empresa, and Persona and
 * PersonaReceptor are both of type Persona, so each of these types is referenced twice.
 * DocXmlGenerado, DocFirmado, DocRecibido, DocAutorizado and DocRide each come with a nullable
 * bool, a path string and an error-message string. DocEnviar has a flag and
 * MensajeErrorCorreoEnviado but no path.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class DocumentoCabecera : CrudAuditoria
    {
        public long IdDocumentoCabecera { get; set; }

        public long IdTipoDocumento { get; set; }

        public long? IdEmpresa { get; set; }

        public long? IdEstablecimiento { get; set; }

        public long? IdPuntoVenta { get; set; }

        /// <summary>
        /// FechaEmision and FechaVencimiento are non-nullable DateTime, so an unset value is
        /// DateTime.MinValue rather than null, unlike FechaAnulacion and FechaCobrado.
        /// </summary>
        public DateTime FechaEmision { get; set; }

        public DateTime? FechaAnulacion { get; set; }

        public DateTime? FechaCobrado { get; set; }

        public long IdPersona { get; set; }

        public string Descripcion { get; set; }

        public DateTime FechaVencimiento { get; set; }

        public string DireccionMatriz { get; set; }

        public string DireccionSucursal { get; set; }

        /// <summary>
        /// NumDocumento is an int, while Secuencial further down is a string, so any zero padding
        /// survives only in Secuencial.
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
        /// The five Comprobantev amounts declared here are non-nullable decimals that read 0 when
        /// unset. The subtotals and IVA totals declared further down are nullable and read null.
        /// </summary>
        public decimal ComprobantevSubtotal { get; set; }

        public decimal ComprobantevIvatotal { get; set; }

        public decimal ComprobantevSubtotal0 { get; set; }

       
        public decimal ComprobantevTotal { get; set; }

        public decimal ComprobantevDescuentoTotal { get; set; }


        public bool? DocXmlGenerado { get; set; }

        public bool? DocFirmado { get; set; }

       
        public bool? DocRecibido { get; set; }

        public bool? DocAutorizado { get; set; }

        public bool? DocRide { get; set; }

        public bool? DocEnviar { get; set; }

        /// <summary>
        /// DocAnulado and DocCobrado are plain bool, unlike the nullable step flags above, so they
        /// read false when never set.
        /// </summary>
        public bool DocAnulado { get; set; }

        public bool DocCobrado { get; set; }

        public long? IdRegimen { get; set; }

        public long? IdPersonaReceptor { get; set; }

        /// <summary>
        /// DiasCredito is a nullable long, so null must be handled wherever a due date is derived
        /// from it.
        /// </summary>
        public long? DiasCredito { get; set; }

        public string CodVendedor { get; set; }

        public long? IdUsuario { get; set; }

        public long? IdEmpresaReceptora { get; set; }

        /// <summary>
        /// Each path string below pairs with the step flag of the same suffix, for example
        /// pathDocFirmado with DocFirmado.
        /// </summary>
        public string pathDocXmlGenerado { get; set; }

        public string pathDocFirmado { get; set; }

        public string pathDocRecibido { get; set; }

        public string pathDocAutorizado { get; set; }

        public string pathDocRide { get; set; }

        public decimal? ComprobantevSubtotal12 { get; set; }

        public decimal? ComprobantevSubtotal5 { get; set; }

        public decimal? ComprobantevSubtotalNoIva { get; set; }

        public decimal? ComprobantevSubtotalExcento { get; set; }

        public decimal? ComprobantevSubSinImpuesto { get; set; }

        public decimal? PorcentajeDescuento { get; set; }

        public string MensajeErrorDocXmlGenerado { get; set; }

        /// <summary>
        /// MensajeErrorocFirmado is the error message for the DocFirmado step; the name is used as
        /// it stands.
        /// </summary>
        public string MensajeErrorocFirmado { get; set; }

        public string MensajeErrorDocRecibido { get; set; }

        public string MensajeErrorDocAutorizado { get; set; }

        public string MensajeErrorDocRide { get; set; }

        public string MensajeErrorCorreoEnviado { get; set; }

        public bool? EsOrdenFacturacionCargada { get; set; }

        /// <summary>
        /// IdImpuestoOrdenFacturacion is the key beside the ImpuestoOrdenFacturacion reference of
        /// type Impuesto. Both this key and EsOrdenFacturacionCargada are nullable.
        /// </summary>
        public long? IdImpuestoOrdenFacturacion { get; set; }

        public DateTime? FechaAutorizacion { get; set; }

        public string UsuarioAutorizacion { get; set; }

        /// <summary>
        /// Subtotals and IVA totals with the suffixes 5, 8 and 14 are separate nullable pairs,
        /// apart from ComprobantevSubtotal5 and ComprobantevSubtotal12 above.
        /// </summary>
        public decimal? ComprobantevSubtotalIva5 { get; set; }
        public decimal? ComprobantevSubtotalIva8  { get; set; }
        public decimal? ComprobantevSubtotalIva14 { get; set; }
        public decimal? ComprobantevIvatotalIva8  { get; set; }
        public decimal? ComprobantevIvatotalIva5  { get; set; }
        public decimal? ComprobantevIvatotalIva14 { get; set; }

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
    }
}
