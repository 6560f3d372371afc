/*
 * Defines three CrudAuditoria entities for a reimbursement invoice: a header, its item lines and
 * the lines listing the vouchers being reimbursed. Child rows point to the header through
 * IdDocumentoFacturaReembolsoCabecera, and each child class has a DocumentoCabecera navigation
 * back to it. The header's only collection holds the voucher lines, so item lines are reached by
 * querying on the header key rather than through a navigation.
 */
namespace AgricolaData.Entities
{
    using System;
    using System.Collections.Generic;


    /// <summary>
    /// Header of a reimbursement invoice: issuer and receiver, numbering, totals split by tax rate,
    /// plus per-stage flags, file paths and error messages for document processing.
    /// </summary>
    public class DocumentoFacturaReembolsoCabecera : CrudAuditoria
    {


        public long IdDocumentoFacturaReembolsoCabecera { get; set; }
        public long IdTipoDocumento { get; set; }
        /// <summary>
        /// Nullable, unlike IdTipoDocumento and IdPersona, so a header can be stored without
        /// company, establishment or point of sale.
        /// </summary>
        public Nullable<long> IdEmpresa { get; set; }
        public Nullable<long> IdEstablecimiento { get; set; }
        public Nullable<long> IdPuntoVenta { get; set; }
        public System.DateTime FechaEmision { get; set; }
        /// <summary>
        /// Both dates are nullable while DocAnulado and DocCobrado are plain bools, and nothing in
        /// this class keeps each date in step with its flag.
        /// </summary>
        public Nullable<System.DateTime> FechaAnulacion { get; set; }
        public Nullable<System.DateTime> FechaCobrado { get; set; }
        public long IdPersona { get; set; }
        public string Descripcion { get; set; }
        public System.DateTime FechaVencimiento { get; set; }
        public string DireccionMatriz { get; set; }
        public string DireccionSucursal { get; set; }
        /// <summary>
        /// NumDocumento is an int and Secuencial a string; nothing here derives one from the other.
        /// </summary>
        public int NumDocumento { get; set; }
        public string Info1Direccion { get; set; }
        public string Info2Email { get; set; }
        public Nullable<long> IdFormaPago { get; set; }
        public Nullable<long> IdTipoDocumentoModificado { get; set; }
        public string ComprobanteModifica { get; set; }
        public string RazonModificacion { get; set; }
        public string ClaveAccesoXML { get; set; }
        public string Secuencial { get; set; }
        /// <summary>
        /// These totals are non-nullable and default to 0, whereas the per-rate subtotals further
        /// down are nullable, so code reading those must handle null.
        /// </summary>
        public decimal ComprobantevSubtotal { get; set; }
        public decimal ComprobantevIvatotal { get; set; }
        public decimal ComprobantevSubtotal0 { get; set; }
        public decimal ComprobantevTotal { get; set; }
        public decimal ComprobantevDescuentoTotal { get; set; }
        /// <summary>
        /// Nullable stage flags, so null (never set) is distinct from false; most have a matching
        /// path and MensajeError property below.
        /// </summary>
        public Nullable<bool> DocXmlGenerado { get; set; }
        public Nullable<bool> DocFirmado { get; set; }
        public Nullable<bool> DocRecibido { get; set; }
        public Nullable<bool> DocAutorizado { get; set; }
        public Nullable<bool> DocRide { get; set; }
        public Nullable<bool> DocEnviar { get; set; }
        public bool DocAnulado { get; set; }
        public bool DocCobrado { get; set; }
        public Nullable<long> IdRegimen { get; set; }
        public Nullable<long> IdPersonaReceptor { get; set; }
        public Nullable<long> DiasCredito { get; set; }
        public string CodVendedor { get; set; }
        public Nullable<long> IdUsuario { get; set; }
        public Nullable<long> IdEmpresaReceptora  { get; set; }
        public string pathDocXmlGenerado { get; set; }
        public string pathDocFirmado { get; set; }
        public string pathDocRecibido { get; set; }
        public string pathDocAutorizado { get; set; }
        public string pathDocRide { get; set; }
        public Nullable<decimal> ComprobantevSubtotal12 { get; set; }
        public Nullable<decimal> ComprobantevSubtotal5 { get; set; }
        public Nullable<decimal> ComprobantevSubtotalNoIva { get; set; }
        public Nullable<decimal> ComprobantevSubtotalExcento { get; set; }
        public Nullable<decimal> ComprobantevSubSinImpuesto { get; set; }
        public Nullable<decimal> PorcentajeDescuento { get; set; }
        public string MensajeErrorDocXmlGenerado { get; set; }
        public string MensajeErrorocFirmado { get; set; }
        public string MensajeErrorDocRecibido { get; set; }
        public string MensajeErrorDocAutorizado { get; set; }
        public string MensajeErrorDocRide { get; set; }
        public string MensajeErrorCorreoEnviado { get; set; }
        public Nullable<bool> EsOrdenFacturacionCargada { get; set; }
        public Nullable<long> IdImpuestoOrdenFacturacion { get; set; }
        public Nullable<System.DateTime> FechaAutorizacion { get; set; }
        public string UsuarioAutorizacion { get; set; }
        public Nullable<decimal> ComprobantevSubtotalIva5 { get; set; }
        public Nullable<decimal> ComprobantevSubtotalIva8 { get; set; }
        public Nullable<decimal> ComprobantevSubtotalIva14 { get; set; }
        public Nullable<decimal> ComprobantevIvatotalIva8 { get; set; }
        public Nullable<decimal> ComprobantevIvatotalIva5 { get; set; }
        public Nullable<decimal> ComprobantevIvatotalIva14 { get; set; }
        /// <summary>
        /// Non-nullable keys default to 0 when a caller never assigns them.
        /// </summary>
        public long IdTipoIdentificacion { get; set; }
        public long IdTipoTipoPersona { get; set; }
        public long IdTipoDocumentoObjetoRetencion { get; set; }
        public string EstablecimientoReembolso { get; set; }
        public string ProvReembolso { get; set; }
        public Nullable<System.DateTime> FechaEmisionDocumentoObjetoRetencio { get; set; }
        public string NumAutorizacionDOcumentoObjetoRetencion { get; set; }
        public string SecuencialNumAutorizacionDOcumentoObjetoRetencion { get; set; }
        public string PuntoEmision { get; set; }


 

        #region Propiedades de Navegacion


    
        /// <summary>
        /// Empresa/EmpresaReceptora, Persona/PersonaReceptor and
        /// TipoDocumento/TipoDocumentoReembolso each point at the same type twice, so each
        /// navigation has to be paired with its key property explicitly.
        /// </summary>
        public virtual TipoIdentificacion TipoIdentificacion { get; set; }
        public virtual TipoPersona TipoPersona { get; set; }
        public virtual TipoDocumento TipoDocumentoReembolso { get; set; }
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
        /// Not virtual and without an initializer, so it stays null until assigned or loaded
        /// explicitly and is never lazy-loaded.
        /// </summary>
        public ICollection<DocumentoFacturaReembolsoDetalleComprobante> documentoFacturaReembolsoDetalles { get; set; }
        #endregion

    }
    /// <summary>
    /// Item line of a reimbursement invoice with quantity, price, discount, totals and optional
    /// withholding references; the header has no collection of these.
    /// </summary>
    public class DocumentoFacturaReembolsoDetalle : CrudAuditoria
    {


        public long IdDocumentoFacturaReembolsoCabeceraDetalle { get; set; }
        public long IdDocumentoFacturaReembolsoCabecera { get; set; }
        public Nullable<long> IdProducto { get; set; }
        /// <summary>
        /// SubTotal and Total are stored as given; nothing here computes them from Cantidad, Precio
        /// and Descuento.
        /// </summary>
        public decimal Cantidad { get; set; }
        public long IdUnidadMedida { get; set; }
        public decimal Precio { get; set; }
        public Nullable<long> IdRetenFuente { get; set; }
        public Nullable<long> IdRetenIva { get; set; }
        public decimal Descuento { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Total { get; set; }
        public string DetalleDocumento { get; set; }
        public Nullable<decimal> ValorDescuento { get; set; }



        #region Propiedades de navegación

        public virtual DocumentoFacturaReembolsoCabecera DocumentoCabecera { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }


        #endregion
    }
    /// <summary>
    /// One reimbursed voucher: its number, document code, tax, taxable base and tax amount; these
    /// are the rows held in the header's collection.
    /// </summary>
    public class DocumentoFacturaReembolsoDetalleComprobante : CrudAuditoria
    {


        public long IdDocumentoFacturaReembolsoDetalleComprobante { get; set; }
        public long IdDocumentoFacturaReembolsoCabecera { get; set; }
        public string Comprobante { get; set; }
        public string CodigoDocumento { get; set; }
        public long IdImpuesto { get; set; }
        /// <summary>
        /// BaseImponible and TotalImpuestoReembolso are stored independently, and the class does
        /// not derive the amount from IdImpuesto.
        /// </summary>
        public decimal BaseImponible { get; set; }
        public decimal TotalImpuestoReembolso { get; set; }
        public string DetalleDocumento { get; set; }




        #region Entidades de Navegacion
        public virtual Impuesto Impuesto { get; set; }

        public virtual DocumentoFacturaReembolsoCabecera DocumentoCabecera { get; set; }
        #endregion

    }

   
}
