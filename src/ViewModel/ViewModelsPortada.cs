/*
 * Shapes a summary page: five groups of Fieldset (sales, credits, totals, purchases, debits), each
 * a legend with description and amount rows. Separate grand totals and company header values sit
 * beside them.
 */
using System;
using System.Collections.Generic;

namespace AgricolaData.ViewModel
{
    public class FinancialData
    {
        public long? IdUsuario { get; set; }
        /// <summary>
        /// None of the lists are created here, so each is null until code assigns it; a view must
        /// check for null or the filler must always set them.
        /// </summary>
        public List<Fieldset> Ventas { get; set; }
        public List<Fieldset> Creditos { get; set; }
        public List<Fieldset> Totales { get; set; }
        public List<Fieldset> Compras { get; set; }
        public List<Fieldset> Debitos { get; set; }

        public bool SinAcceso { get; set; }
        public DateTime month { get; set; }
        /// <summary>
        /// monthString is a public field, not a property, so MVC model binding leaves it unset. Its
        /// value must come from code, apart from month.
        /// </summary>
        public string monthString;
        public string CodigoPorcentaje { get; set; }
        public string ExtensionDoc { get; set; }
        /// <summary>
        /// These totals are stored, not computed from the row lists, so code that changes the rows
        /// must update them as well.
        /// </summary>
        public decimal TotalVentas { get; set; }
        public decimal TotalCompras { get; set; }
        public decimal TotalDebitos { get; set; }
        public decimal TotalCreditos { get; set; }
        public string Empresa { get; set; }
        public string Ruc { get; set; }
        public string Direccion { get; set; }
    }
    public class Fieldset
    {
        public string Legend { get; set; }
        public List<TableRow> TableRows { get; set; }
    }
    public class TableRow
    {
        public string Description { get; set; }
        public decimal Amount { get; set; }
    }
}
