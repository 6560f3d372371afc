/*
 * Stores one Porcentaje for a CodigoRetencion, with an EsValorMaximo flag and optional AplicaDesde
 * and AplicaHasta dates. Either bound may be null, and this class does not prevent overlapping
 * ranges for one code.
 */
using System;

namespace AgricolaData.Entities
{
    public class PorcentajeCodigoRetencion : CrudAuditoria
    {
        public long IdPorcentajeCodigoRetencion { get; set; }
        public long IdCodigoRetencion { get; set; }
        public decimal Porcentaje { get; set; }
        public bool EsValorMaximo { get; set; }
        public DateTime? AplicaDesde { get; set; }
        public DateTime? AplicaHasta { get; set; }
        public virtual CodigoRetencion CodigoRetencion { get; set; }
        public PorcentajeCodigoRetencion()
        {

        }
    }
}
