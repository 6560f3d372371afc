/*
 * Shapes data for document listings and related screens. ListarDocumentosViewModel pairs a list of
 * document rows with optional date, person and type filters and four counters.
 * ItemDocumentosViewModel is one document row with its header data, totals and a set of nullable
 * stage flags. ListItemHistoricoCargaArchivo holds a date range, a message and a list of upload
 * history rows. ConteoDocumentosUsuarios describes a company's document plan quota and validity.
 * Nothing here computes values, so each field holds whatever the code building the view puts
 * there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    /// <summary>
    /// Document listing filters and counters. Documentos always starts as an empty list.
    /// </summary>
    public class ListarDocumentosViewModel
    {
        public List<ItemDocumentosViewModel> Documentos;
        public ListarDocumentosViewModel()
        {
            Documentos = new List<ItemDocumentosViewModel>();
        }
        /// <summary>
        /// The filters are nullable, so an empty form field binds to null instead of a default date
        /// or zero id.
        /// </summary>
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public long? IdPersona { get; set; }
        public long? IdTipoDocumento { get; set; }
        /// <summary>
        /// The counters are plain ints set by the caller; NumDocTotales is not derived from the
        /// other three here.
        /// </summary>
        public int NumDocEnviados { get; set; }
        public int NumDocRecibidos { get; set; }
        public int NumDocFirmados { get; set; }
        public int NumDocTotales { get; set; }

    }

    public class ItemHistoricoCargaArchivo
    {
        public long IdArchivo { get; set; }
        public DateTime FechaCarga { get; set; }
        /// <summary>
        /// Activo, ValidoHasta and FechaEmitido are strings, so any date or flag logic on them
        /// happens where they are filled.
        /// </summary>
        public string Activo { get; set; }
        public string ValidoHasta { get; set; }
        public string FechaEmitido { get; set; }
        public string CompanyIssuer { get; set; }
    }
    public class ListItemHistoricoCargaArchivo
    {
        public DateTime Desde { get; set; }
        public DateTime Hasta { get; set; }
        public string Detalle { get; set; }
        public bool MostrarMensaje { get; set; }
        public bool MensajeExito { get; set; }
        public List<ItemHistoricoCargaArchivo> Items { get; set; }
        /// <summary>
        /// The constructor makes Items an empty list, while Desde and Hasta keep DateTime.MinValue
        /// until they are set.
        /// </summary>
        public ListItemHistoricoCargaArchivo()
        {
            Items = new List<ItemHistoricoCargaArchivo>();
        }
    }

    public class ItemDocumentosViewModel
    {
        public long? IdDocumentoCabecera { get; set; }
        [Display(Name = "Tipo de Documento")]
        public long IdTipoDocumento { get; set; }
        [Display(Name = "Empresa")]
        public long? IdEmpresa { get; set; }
        [Display(Name = "Empresa")]
        public string NombreEmpresa { get; set; }
        [Display(Name = "Establecimiento")]
        public long? IdEstablecimiento { get; set; }
        [Display(Name = "Establecimiento")]
        public string CodigoEstablecimiento { get; set; }
        [Display(Name = "Punto de Venta")]
        public long? IdPuntoVenta { get; set; }
        [Display(Name = "Punto de Venta")]
        public string CodigoPuntoVenta { get; set; }
        [Display(Name = "Fecha Emisión")]
        public DateTime FechaEmision { get; set; }
        /// <summary>
        /// FechaEmision2 carries the emission date as text next to the DateTime FechaEmision; the
        /// two are not kept in step here.
        /// </summary>
        [Display(Name = "Fecha Emisión")]
        public string FechaEmision2 { get; set; }
        [Display(Name = "Persona")]
        public long IdPersona { get; set; }
        [Display(Name = "Persona")]
        public string NombrePersona { get; set; }
        [Display(Name = "Descripción")]
        public string Descripcion { get; set; }
        [Display(Name = "Fecha Vencimiento")]
        public DateTime FechaVencimiento { get; set; }
        [Display(Name = "Dirección Matriz")]
        public string DireccionMatriz { get; set; }
        [Display(Name = "Dirección Sucursal")]
        public string DireccionSucursal { get; set; }
        [Display(Name = "Número Documento")]
        public int NumDocumento { get; set; }
        [Display(Name = "Correo 1")]
        public string Info1Direccion { get; set; }
        [Display(Name = "Correo 2")]
        public string Info2Email { get; set; }
        [Display(Name = "Forma de Pago")]
        public long? IdFormaPago { get; set; }
        [Display(Name = "Forma de Pago")]
        public string NombreFormaPago { get; set; }
        [Display(Name = "Clave de Acceso")]
        public string ClaveAccesoXML { get; set; }
        [Display(Name = "Secuencial")]
        public string Secuencial { get; set; }
        [Display(Name = "Sub Total")]
        public decimal ComprobantevSubtotal { get; set; }
        [Display(Name = "Iva")]
        public decimal ComprobantevIvatotal { get; set; }
        [Display(Name = "Sub total 0")]
        public decimal ComprobantevSubtotal0 { get; set; }
        [Display(Name = "Total")]
        public decimal ComprobantevTotal { get; set; }
        [Display(Name = "Estado")]
        public string Estado { get; set; }
        /// <summary>
        /// The stage flags are nullable, so each has three states: true, false, and null for a
        /// value never set.
        /// </summary>
        public bool? DocXmlGenerado { get; set; }
        public bool? DocFirmado { get; set; }
        public bool? DocRecibido { get; set; }
        public bool? DocAutorizado { get; set; }
        public bool? DocRide { get; set; }
        public bool? DocEnviar { get; set; }
    }

    /// <summary>
    /// Holds the plan quota for one company. Its counters and flags are independent properties, and
    /// nothing here checks that available documents fit within contracted ones or that PlanCaducado
    /// agrees with the dates.
    /// </summary>
    public class ConteoDocumentosUsuarios
    {
        public long IdEmpresa { get; set; }
        public int NumeroDocumentosPlan { get; set; }
        public int CantidadDocumentosDisponibles { get; set; }
        public int CantidadDocumentosContratados { get; set; }
        public bool EsPlanIlimitado { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFinal { get; set; }
        public bool PlanCaducado { get; set; }
        public int NumDiasDiponibles { get; set; }
        public bool PlanActivo { get; set; }
        public bool PlanDocumentosNoDisponibles { get; set; }
        public DateTime FechaEliminacionPlan { get; set; }
    }

}
