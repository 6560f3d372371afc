/*
 * Plain data carriers that pass payment applications, period closing, balance detail and
 * installment tables between controllers, AJAX calls and views. The wrapper classes create their
 * lists in the constructor, so a new instance holds an empty collection instead of null. Display
 * attributes supply the labels views show. No member validates or computes anything: every value
 * is set by whoever builds the object.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace AgricolaData.ViewModel
{
    /// <summary>
    /// One operation row for AJAX. The balance, amount to apply and both withholdings are strings,
    /// so any conversion to or from numbers happens outside this class.
    /// </summary>
    public class OperacionesAjaxViewModel
    {
        public long IdOperacion { get; set; }
        public string TipoComprobante { get; set; }
        public string NumeroComprobante { get; set; }
        public string Saldo { get; set; }
        public string ValorAplicar { get; set; }
        public string ValorRetFuente { get; set; }
        public string ValorRetIva { get; set; }

        public int NumDividendo { get; set; }
    }

    public class MovimientosAjaxViewModel
    {
        public long IdMovimiento { get; set; }
        public string NumeroComprobante { get; set; }
    }

    public class ExisteAjaxViewModel
    {
        /// <summary>
        /// A string rather than a bool, so its meaning depends on the text the producer writes into
        /// it.
        /// </summary>
        public string EXISTE { get; set; }
    }

    public class NCAjaxViewModel
    {
        public string NumeroComprobante { get; set; }
        public string EstadoModulo { get; set; }
        public string TipoMovimiento { get; set; }
        public string FormaPago { get; set; }
        public string NombreTipoNc { get; set; }
    }
    public class DetalleSaldosViewModel
    {
        public long IdDocumentosSimplexDomus { get; set; }
        public long Secuencia { get; set; }
    }
    public class ListarAplicacionesViewModel
    {
        /// <summary>
        /// A public field, not a property. The constructor fills it with an empty list, so callers
        /// can add rows without a null check, but nothing prevents it from being reassigned to
        /// null.
        /// </summary>
        public List<ItemAplicacionesViewModel> Aplicaciones;

        public ListarAplicacionesViewModel()
        {
            Aplicaciones = new List<ItemAplicacionesViewModel>();
        }
    }
    public class ItemAplicacionesViewModel
    {
    }
    public class ListarCierreViewModel
    {
        /// <summary>
        /// Same pattern as in ListarAplicacionesViewModel: a new model with no movements enumerates
        /// as zero rows.
        /// </summary>
        public List<ItemCierreViewModel> Movimientos;

        public ListarCierreViewModel()
        {
            Movimientos = new List<ItemCierreViewModel>();
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "Cliente")]
        public long IdCliente { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Periodo")]
        public long IdPeriodo { get; set; }

        /// <summary>
        /// Shares its display label with IdPeriodo. The long holds the period key and this string
        /// holds text.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Periodo")]
        public string PeriodoActivo { get; set; }

        /// <summary>
        /// Totals are kept as strings rather than decimals, so no arithmetic is done on them here.
        /// </summary>
        public string TotalSaldo { get; set; }

        public string SubTotalAplicado { get; set; }

        public string FechaInicio { get; set; }
        public string FechaFinal { get; set; }
    }
    public class ItemCierreViewModel
    {
        public long IdSaldoCliente { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Perido")]
        public long Periodo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Perido")]
        public long IdPeriodo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Cliente")]
        public long IdCliente { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Cliente")]
        public string NombreCliente { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Saldo Cliente")]
        public string SaldoCliente { get; set; }
    }

    public class DetalleSaldosxDocumento
    {
        public long IdDocumentosSimplexDomus { get; set; }
        /// <summary>
        /// All amounts default to 0 when not assigned. The total fields are stored values and are
        /// not derived from the other fields.
        /// </summary>
        public decimal Deuda_Deudas { get; set; }
        public decimal Deuda_NotasDebito { get; set; }
        public decimal Deuda_NotasCredito { get; set; }
        public decimal Deuda_Total { get; set; }
        public decimal Facturas_Aplicado { get; set; }
        public decimal Total_Aplicado { get; set; }
    }
    public class SumarDosCantidades
    {
        public decimal Cantidad1 { get; set; }
        public decimal Cantidad2 { get; set; }
        /// <summary>
        /// Total is an ordinary settable property. With Cantidad1 = 2.5 and Cantidad2 = 3, it stays
        /// 0 until the producer assigns 5.5.
        /// </summary>
        public decimal Total { get; set; }
    }
    public class ResultAnulaciones
    {
        public string Mensaje { get; set; }
        public string TipoMensaje { get; set; }
        public bool Resultado { get; set; }
    }

    public class ResultadoCuotasTabla
    {
        /// <summary>
        /// Starts as an empty list, so a result can carry only Mensaje, TipoMensaje and Resultado
        /// with no installment rows.
        /// </summary>
        public List<ItemResultadoTabla> Cuotas;

        public ResultadoCuotasTabla()
        {
            Cuotas = new List<ItemResultadoTabla>();
        }

        public string Mensaje { get; set; }
        public string TipoMensaje { get; set; }
        public bool Resultado { get; set; }

    }

    /// <summary>
    /// One installment row. The four amounts are independent properties, so keeping payment,
    /// interest, amortized capital and remaining capital consistent is up to the code that fills
    /// them.
    /// </summary>
    public class ItemResultadoTabla
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Número de Cuota")]
        public long NumCuota { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Cuota a Pagar")]
        public decimal CuotaPagar { get; set; }
        [System.ComponentModel.DataAnnotations.Display(Name = "Interés")]
        public decimal Interes { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Capital Amortizado")]
        public decimal CapitalAmortizado { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Capital Vivo")]
        public decimal CapitalVivo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Fecha Contrato")]
        public DateTime FechaContrato { get; set; }

        /// <summary>
        /// A string, while FechaContrato is a DateTime, so only the contract date keeps a typed
        /// value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Fecha Dividendo")]
        public string FechaDividendo { get; set; }
    }
    /// <summary>
    /// The outer class only groups the nested email models and has no members of its own.
    /// </summary>
    public class EmailViewModels
    {
        public class EmailOrdenFacturacionViewModel
        {
            public string NroOrdenFacturacion { get; set; }
            public string Cliente { get; set; }
        }
        public class EmailEnvioFacturaViewModel
        {
            public string Proveedor { get; set; }
            public string NroFactura { get; set; }
        }
        public class EmailRestablecerPassword
        {
            public string Titulo { get; set; }
            public string Usuario { get; set; }
            public string NuevaClave { get; set; }
        }

        public class Credenciales
        {
            public string UserName { get; set; }
            public string Password { get; set; }
        }
    }
}
