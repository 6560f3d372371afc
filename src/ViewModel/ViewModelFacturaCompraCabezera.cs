/*
 * Holds view models for purchase invoice pages: a list page with filters and per-state document
 * counters, the request body that assigns an expense type to several documents, and a flat item
 * row. The item keeps most invoice values as strings and some computed tax bases, retentions and
 * references as decimals or nullable values. A page fills the list object with item rows and sets
 * the counters. A bulk expense assignment posts an AssignGastosModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public  class ListarFacturaCompraCabeceraTexto
    {
        /// <summary>
        /// This is a public field, so the MVC model binder does not set it from a post. The
        /// constructor starts it empty so views can enumerate it at once.
        /// </summary>
        public List<ItemFacturaCompraCabeceraTexto> DocumentoElectronicos;

        public ListarFacturaCompraCabeceraTexto()
        {
            DocumentoElectronicos = new List<ItemFacturaCompraCabeceraTexto>();
        }

        public long IdEmpresa { get; set; }
        /// <summary>
        /// Unlike DocumentoElectronicos, Detalles is a property holding entity objects. It is not
        /// created by the constructor, so it is null until assigned.
        /// </summary>
        public List<Entities.FacturaCompraCabeceraTexto> Detalles { get; set; }
        [Display(Name = "Ruc")]
        public string Ruc { get; set; }
        [Display(Name = "Clave")]
        public string Password { get; set; }
        /// <summary>
        /// Year, month and day are kept as separate strings, not as a date, so any comparison with
        /// FechaDesde or FechaHasta needs parsing first.
        /// </summary>
        [Display(Name = "Año")]
        public string anio { get; set; }
        [Display(Name = "Mes")]
        public string mes { get; set; }
        [Display(Name = "Día")]
        public string dia { get; set; }
        /// <summary>
        /// Nullable, so an empty date filter binds to null rather than to DateTime.MinValue.
        /// </summary>
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public long? IdPersona { get; set; }
        public long? IdTipoDocumento { get; set; }
        public string TipoSeleccionTab { get; set; }
        public string IdCodDocumento { get; set; }
        public string ExtensionDoc { get; set; }
        public string CodigoOrdenFacturacion { get; set; }
        public bool SinAcceso { get; set; }
        /// <summary>
        /// A string and a bool version of the same flag sit side by side. Nothing here keeps them
        /// in step, so code that sets one must set the other.
        /// </summary>
        public string GastosPersonales { get; set; }
        public bool GastosPersonalesBool { get; set; }
        public string CodigoPorcentaje { get; set; }
        /// <summary>
        /// The counters are plain ints that default to 0. Nothing in this class adds them up, so
        /// NumDocTotales holds only whatever value it is given.
        /// </summary>
        public int NumDocEnviados { get; set; }
        public int NumDocRecibidos { get; set; }
        public int NumDocFirmados { get; set; }
        public int NumDocumentosError { get; set; }
        public int NumDocEmitidos { get; set; }
        public int NumDocNoEnviados { get; set; }
        public int NumDocAnulados { get; set; }
        public int NumOrdenesCaducadas { get; set; }
        public int NumDocCobrados { get; set; }
        public int NumDocTotales { get; set; }
    }
    /// <summary>
    /// Request body for a bulk action: one expense type id applied to every id in DocumentIds. Both
    /// are strings, so callers must parse them.
    /// </summary>
    public class AssignGastosModel
    {
        /// <summary>
        /// Not initialized; when the list is absent from the request it stays null, not empty.
        /// </summary>
        public List<string> DocumentIds { get; set; }
        public string TipoGastoId { get; set; }
    }

    /// <summary>
    /// One invoice row of the list. Most invoice values are strings, so amounts such as
    /// infoFactura_importeTotal must be parsed before any arithmetic.
    /// </summary>
    public  class ItemFacturaCompraCabeceraTexto
    {
        [Display(Name = "Tipo Gastos Personal")]
        public string TipoGastos { get; set; }
        public bool TipoGastosPersonalBool { get; set; }
        /// <summary>
        /// A non-nullable DateTime: if it is never set, it holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime Fecha { get; set; }

        [Display(Name = "Factura Compra")]
        public long IdFacturaCompraCabeceraTexto { get; set; }

        [Display(Name = "Tipo de Documento")]
        public long IdTipoDocumento { get; set; }
        public long IdEmpresa { get; set; }
        public long IdConsultaArchivosSri { get; set; }
        public DateTime FechaConsulta { get; set; }
        public string estado { get; set; }
        [Display(Name = "Número de Autorización")]
        public string numeroAutorizacion { get; set; }
        public string fechaAutorizacion { get; set; }
        public string ambiente { get; set; }
        public string comprobante { get; set; }
        /// <summary>
        /// Every value in this block is a string. An empty or missing value stays null and is never
        /// checked as a number or date here.
        /// </summary>
        public string infoTributaria_ambiente { get; set; }
        public string infoTributaria_tipoEmision { get; set; }
        [Display(Name = "Razón Social")]
        public string infoTributaria_razonSocial { get; set; }
        public string infoTributaria_nombreComercial { get; set; }
        [Display(Name = "RUC")]
        public string infoTributaria_ruc { get; set; }
        public string infoTributaria_claveAcceso { get; set; }
        public string infoTributaria_codDoc { get; set; }
        public string infoTributaria_estab { get; set; }
        public string infoTributaria_ptoEmi { get; set; }
        [Display(Name = "No. Documento")]
        public string infoTributaria_secuencial { get; set; }
        public string infoTributaria_dirMatriz { get; set; }
        public string infoTributaria_agenteRetencion { get; set; }
        [Display(Name = "Fecha Emisión")]
        public string infoFactura_fechaEmision { get; set; }
        public string infoFactura_obligadoContabilidad { get; set; }
        public string infoFactura_tipoIdentificacionComprador { get; set; }
        public string infoFactura_razonSocialComprador { get; set; }
        public string infoFactura_identificacionComprador { get; set; }
        public string infoFactura_totalSinImpuestos { get; set; }
        public string infoFactura_totalDescuento { get; set; }
        /// <summary>
        /// The tax totals repeat one set of six string fields for each of five suffixes: _12, _0,
        /// _noObjeto, _14 and _8. A new rate needs all six fields added with the same pattern.
        /// </summary>
        public string totalImpuesto_aplicaFactura_12 { get; set; }
        public string totalImpuesto_codigo_12 { get; set; }
        public string totalImpuesto_codigoPorcentaje_12 { get; set; }
        public string totalImpuesto_descuentoAdicional_12 { get; set; }
        public string totalImpuesto_baseImponible_12 { get; set; }
        public string totalImpuesto_valor_12 { get; set; }
        public string totalImpuesto_aplicaFactura_0 { get; set; }
        public string totalImpuesto_codigo_0 { get; set; }
        public string totalImpuesto_codigoPorcentaje_0 { get; set; }
        public string totalImpuesto_descuentoAdicional_0 { get; set; }
        public string totalImpuesto_baseImponible_0 { get; set; }
        public string totalImpuesto_valor_0 { get; set; }
        public string totalImpuesto_aplicaFactura_noObjeto { get; set; }
        public string totalImpuesto_codigo_noObjeto { get; set; }
        public string totalImpuesto_codigoPorcentaje_noObjeto { get; set; }
        public string totalImpuesto_descuentoAdicional_noObjeto { get; set; }
        public string totalImpuesto_baseImponible_noObjeto { get; set; }
        public string totalImpuesto_valor_noObjeto { get; set; }
        public string totalImpuesto_aplicaFactura_14 { get; set; }
        public string totalImpuesto_codigo_14 { get; set; }
        public string totalImpuesto_codigoPorcentaje_14 { get; set; }
        public string totalImpuesto_descuentoAdicional_14 { get; set; }
        public string totalImpuesto_baseImponible_14 { get; set; }
        public string totalImpuesto_valor_14 { get; set; }
        public string totalImpuesto_aplicaFactura_8 { get; set; }
        public string totalImpuesto_codigo_8 { get; set; }
        public string totalImpuesto_codigoPorcentaje_8 { get; set; }
        public string totalImpuesto_descuentoAdicional_8 { get; set; }
        public string totalImpuesto_baseImponible_8 { get; set; }
        public string totalImpuesto_valor_8 { get; set; }
        public string TipoIDInformante { get; set; }
        public string IdInformante { get; set; }
        public string infoFactura_propina { get; set; }
        [Display(Name = "Valor")]
        public string infoFactura_importeTotal { get; set; }
        [Display(Name = "Moneda")]
        public string infoFactura_moneda { get; set; }
        public string infoFactura_placa { get; set; }
        /// <summary>
        /// These bases and amounts are decimals, unlike the string totals above, so they default to
        /// 0. A row that was never calculated looks the same as one whose totals are really zero.
        /// </summary>
        public decimal BaseIva0 { get; set; }
        [Display(Name = "Base IVA Diferente 0%")]
        public decimal BaseDiferenteIva0 { get; set; }
        [Display(Name = "Base No Objeto IVA 0%")]
        public decimal BaseNoObjetoIva0 { get; set; }
        [Display(Name = "Monto IVA")]
        public decimal MontoIVA { get; set; }
        public long? IdSustentoTributario { get; set; }
        public decimal MontoICE { get; set; }
        public string Sustento { get; set; }
        /// <summary>
        /// Six retention buckets, each a decimal that defaults to 0, keyed by the percentage in the
        /// name.
        /// </summary>
        public decimal Retencion10IVA { get; set; }
        public decimal Retencion20IVA { get; set; }
        public decimal Retencion30IVA { get; set; }
        public decimal Retencion50IVA { get; set; }
        public decimal Retencion70IVA { get; set; }
        public decimal Retencion100IVA { get; set; }
        public string PaisEfecPago { get; set; }
        public string AplicConvDobTrib { get; set; }
        public string PagExtSujRetNorLeg { get; set; }
        public string PagoRegFis { get; set; }
        public string FormaPago { get; set; }
        public string CodRetAir { get; set; }
        /// <summary>
        /// These are nullable, so a missing value stays null and can be told apart from an entered
        /// 0.
        /// </summary>
        public decimal? BaseImpAir { get; set; }
        public decimal? PorcentajeAir { get; set; }
        public decimal? ValRetAir { get; set; }
        public string NumCajBan { get; set; }
        public string PrecCajBan { get; set; }
        /// <summary>
        /// Each retention reference field carries the suffix 1, so a row can hold only one
        /// retention document.
        /// </summary>
        public string EstabRetencion1 { get; set; }
        public string PtoEmiRetencion1 { get; set; }
        public string SecRetencion1 { get; set; }
        public string AutRetencion1 { get; set; }
        public DateTime? FechaEmiRet1 { get; set; }
        /// <summary>
        /// These fields name the document that this one modifies. All are strings with no checks.
        /// </summary>
        public string DocModificado { get; set; }
        public string EstabModificado { get; set; }
        public string PtoEmiModificado { get; set; }
        public string SecModificado { get; set; }
        public string AutModificado { get; set; }

        /// <summary>
        /// The id and its display name are set separately, so a row can carry an id with no name or
        /// the reverse.
        /// </summary>
        public long? IdEstablecimiento { get; set; }
        public string Establecimiento { get; set; }
        public string PuntoEmision { get; set; }
        public long? IdPuntoEmision { get; set; }
    }
    
}
