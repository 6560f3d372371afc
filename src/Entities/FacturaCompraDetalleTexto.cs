/*
 * Stores one line of a FacturaCompraCabeceraTexto with detalle_ values and five tax groups
 * suffixed 12, 14, 8, 0 and NoObjeto, matching the header's totalImpuesto_ groups. Every amount is
 * a string, so arithmetic on them needs parsing outside this class.
 */
namespace AgricolaData.Entities
{
    public class FacturaCompraDetalleTexto : CrudAuditoria
    {
        public long IdFacturaCompraDetalleTexto { get; set; }
        public long IdFacturaCompraCabeceraTexto { get; set; }

        /// <summary>
        /// All the detalle_ values, cantidad and precioUnitario included, are strings;
        /// detalle_precioTotalSinImpuesto is stored as given, not computed from them here.
        /// </summary>
        public string detalle_codigoPrincipal { get; set; }
        public string detalle_descripcion { get; set; }
        public string detalle_cantidad { get; set; }
        public string detalle_precioUnitario { get; set; }
        public string detalle_descuento { get; set; }
        public string detalle_precioTotalSinImpuesto { get; set; }
        /// <summary>
        /// Each group opens with a non-nullable bool impuesto_aplica_ flag, which defaults to
        /// false, followed by five strings. This class does not tie the flag to the strings, so a
        /// group whose flag is false can still carry values.
        /// </summary>
        public bool impuesto_aplica_12 { get; set; }                    
        public string impuesto_codigo_12 { get; set; }
        public string impuesto_codigoPorcentaje_12 { get; set; }
        public string impuesto_tarifa_12 { get; set; }
        public string impuesto_baseImponible_12 { get; set; }
        public string impuesto_valor_12 { get; set; }

        public bool impuesto_aplica_14 { get; set; }    
        public string impuesto_codigo_14 { get; set; }
        public string impuesto_codigoPorcentaje_14 { get; set; }
        public string impuesto_tarifa_14 { get; set; }
        public string impuesto_baseImponible_14 { get; set; }
        public string impuesto_valor_14 { get; set; }

        /// <summary>
        /// This group and the next have the same shape as the two above: a flag plus codigo,
        /// codigoPorcentaje, tarifa, baseImponible and valor strings.
        /// </summary>
        public bool impuesto_aplica_8 { get; set; }         
        public string impuesto_codigo_8 { get; set; }
        public string impuesto_codigoPorcentaje_8 { get; set; }
        public string impuesto_tarifa_8 { get; set; }
        public string impuesto_baseImponible_8 { get; set; }
        public string impuesto_valor_8 { get; set; }

        public bool impuesto_aplica_0 { get; set; }
        public string impuesto_codigo_0 { get; set; }
        public string impuesto_codigoPorcentaje_0 { get; set; }
        public string impuesto_tarifa_0 { get; set; }
        public string impuesto_baseImponible_0 { get; set; }
        public string impuesto_valor_0 { get; set; }

        /// <summary>
        /// This group uses the suffix NoObjeto while the header uses noObjeto; C# names are
        /// case-sensitive, so code copying values between the two must name each side exactly.
        /// </summary>
        public bool impuesto_aplica_NoObjeto { get; set; }
        public string impuesto_codigo_NoObjeto { get; set; }
        public string impuesto_codigoPorcentaje_NoObjeto { get; set; }
        public string impuesto_tarifa_NoObjeto { get; set; }
        public string impuesto_baseImponible_NoObjeto { get; set; }
        public string impuesto_valor_NoObjeto { get; set; }


        /// <summary>
        /// Only the parent navigation exists; the header has no collection of these lines, so they
        /// are found through IdFacturaCompraCabeceraTexto.
        /// </summary>
        public virtual FacturaCompraCabeceraTexto FacturaCompraCabeceraTexto { get; set; }

        public FacturaCompraDetalleTexto()
        {

        }
    }
}
