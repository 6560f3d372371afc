/*
 * Stores one header row made mostly of strings named after document sections (infoTributaria_,
 * infoFactura_ and totalImpuesto_), followed by decimal totals and further string and reference
 * fields. Each row belongs to an Empresa, a TipoDocumento and a ConsultaArchivosSri record, and
 * FacturaCompraDetalleTexto rows point to it through IdFacturaCompraCabeceraTexto. Because the
 * section fields keep numbers and dates as text, any arithmetic or date comparison on them needs a
 * parse step first. The class holds data only and computes nothing.
 */
using System;

namespace AgricolaData.Entities
{
    public class FacturaCompraCabeceraTexto : CrudAuditoria
    {
        public long IdFacturaCompraCabeceraTexto { get; set; }
        public long IdTipoDocumento { get; set; }
        public long IdEmpresa { get; set; }
        public long IdConsultaArchivosSri { get; set; }
        /// <summary>
        /// FechaConsulta is held here as well as on the linked ConsultaArchivosSri, so the two
        /// copies can differ if either one changes.
        /// </summary>
        public DateTime FechaConsulta { get; set; }
        /// <summary>
        /// These lowercase fields, fechaAutorizacion included, are plain strings, so no date or
        /// value check applies when they are set.
        /// </summary>
        public string estado { get; set; }
        public string numeroAutorizacion { get; set; }
        public string fechaAutorizacion { get; set; }
        public string ambiente { get; set; }
        /// <summary>
        /// comprobante is one string beside the flattened infoTributaria_ and infoFactura_ columns,
        /// and this class does not keep it in step with them.
        /// </summary>
        public string comprobante { get; set; }

        /// <summary>
        /// Each infoTributaria_ value is its own string column, so the group is flattened rather
        /// than nested; any of them may be null or empty.
        /// </summary>
        public string infoTributaria_ambiente { get; set; }
        public string infoTributaria_tipoEmision { get; set; }
        public string infoTributaria_razonSocial { get; set; }
        public string infoTributaria_nombreComercial { get; set; }
        public string infoTributaria_ruc { get; set; }
        public string infoTributaria_claveAcceso { get; set; }
        public string infoTributaria_codDoc { get; set; }
        public string infoTributaria_estab { get; set; }
        public string infoTributaria_ptoEmi { get; set; }
        public string infoTributaria_secuencial { get; set; }
        public string infoTributaria_dirMatriz { get; set; }
        public string infoTributaria_agenteRetencion { get; set; }

        /// <summary>
        /// The dates and totals in this group are strings too, so arithmetic on them needs a parse
        /// step first.
        /// </summary>
        public string infoFactura_fechaEmision { get; set; }
        public string infoFactura_obligadoContabilidad { get; set; }
        public string infoFactura_tipoIdentificacionComprador { get; set; }
        public string infoFactura_razonSocialComprador { get; set; }
        public string infoFactura_identificacionComprador { get; set; }
        public string infoFactura_totalSinImpuestos { get; set; }
        public string infoFactura_totalDescuento { get; set; }

        /// <summary>
        /// Five groups follow, suffixed 12, 0, noObjeto, 14 and 8, and each repeats the same six
        /// string fields: aplicaFactura, codigo, codigoPorcentaje, descuentoAdicional,
        /// baseImponible and valor. Adding another group means adding all six properties with the
        /// new suffix.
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

        /// <summary>
        /// These last infoFactura_ values, importeTotal included, are strings, and none is computed
        /// from the totalImpuesto_ groups above.
        /// </summary>
        public string infoFactura_propina { get; set; }
        public string infoFactura_importeTotal { get; set; }
        public string infoFactura_moneda { get; set; }
        public string infoFactura_placa { get; set; }

        /// <summary>
        /// The decimal block from BaseIva0 through Retencion100IVA is non-nullable, so each value
        /// defaults to 0 and a missing figure cannot be told apart from a real zero.
        /// </summary>
        public decimal BaseIva0 { get; set; }
        public decimal BaseDiferenteIva0 { get; set; }
        public decimal BaseNoObjetoIva0 { get; set; }
        public decimal MontoIVA { get; set; }
        public decimal MontoICE { get; set; }
        /// <summary>
        /// The values from Retencion10IVA to Retencion100IVA are six separate columns rather than
        /// one keyed list, so any other suffix has no field.
        /// </summary>
        public decimal Retencion10IVA { get; set; }
        public decimal Retencion20IVA { get; set; }
        public decimal Retencion30IVA { get; set; }
        public decimal Retencion50IVA { get; set; }
        public decimal Retencion70IVA { get; set; }
        public decimal Retencion100IVA { get; set; }

        /// <summary>
        /// These are free strings; nothing here restricts them to a fixed set of values.
        /// </summary>
        public string PaisEfecPago { get; set; }
        public string AplicConvDobTrib { get; set; }
        public string PagExtSujRetNorLeg { get; set; }
        public string PagoRegFis { get; set; }
        public string FormaPago { get; set; }

        /// <summary>
        /// CodRetAir is a string, while BaseImpAir, PorcentajeAir and ValRetAir are nullable
        /// decimals; ValRetAir is stored as given, not computed from the base and percentage here.
        /// </summary>
        public string CodRetAir { get; set; }

        public decimal? BaseImpAir { get; set; }
        public decimal? PorcentajeAir { get; set; }
        public decimal? ValRetAir { get; set; }


        /// <summary>
        /// NumCajBan and PrecCajBan are strings, so no numeric check applies to them.
        /// </summary>
        public string NumCajBan { get; set; }
        public string PrecCajBan { get; set; }
        /// <summary>
        /// These Retencion1 fields describe one set of establishment, point, sequence and
        /// authorization strings, with an optional FechaEmiRet1.
        /// </summary>
        public string EstabRetencion1 { get; set; }
        public string PtoEmiRetencion1 { get; set; }
        public string SecRetencion1 { get; set; }
        public string AutRetencion1 { get; set; }
        public DateTime? FechaEmiRet1 { get; set; }
        /// <summary>
        /// The *Modificado fields store a referenced document's identifiers as strings, independent
        /// of the Retencion1 set above.
        /// </summary>
        public string DocModificado { get; set; }
        public string EstabModificado { get; set; }
        public string PtoEmiModificado { get; set; }
        public string SecModificado { get; set; }
        public string AutModificado { get; set; }

        /// <summary>
        /// These four ids are nullable, and each sits directly above its navigation property.
        /// </summary>
        public long? IdEstablecimiento { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }

        /// <summary>
        /// IdPuntoEmision pairs with a navigation named PuntoVenta, so the id and navigation names
        /// do not match for this pair.
        /// </summary>
        public long? IdPuntoEmision { get; set; }
        public virtual PuntoVenta PuntoVenta { get; set; }

        public long? IdGastosPersonales { get; set; }
        public virtual GastosPersonales GastosPersonales { get; set; }

        public long? IdSustentoTributario { get; set; }
        public virtual SustentoTributario SustentoTributario { get; set; }

        /// <summary>
        /// The ids for TipoDocumento, Empresa and ConsultaArchivosSri are non-nullable, so every
        /// row carries a value for each of them, which is 0 when unset.
        /// </summary>
        public virtual TipoDocumento TipoDocumento { get; set; }
        public virtual Empresa Empresa { get; set; }
        public virtual ConsultaArchivosSri ConsultaArchivosSri { get; set; }

        public FacturaCompraCabeceraTexto()
        {

        }
    }
}
