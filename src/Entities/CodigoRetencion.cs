/*
 * Models a Codigo with a description under one TipoRetencion, and owns a collection of
 * PorcentajeCodigoRetencion rows, each with a Porcentaje and optional AplicaDesde and AplicaHasta
 * bounds.
 */
using System.Collections.Generic;

namespace AgricolaData.Entities
{
    public class CodigoRetencion : CrudAuditoria
    {
        public long IdCodigoRetencion { get; set; }
        public long IdTipoRetencion { get; set; }
        public string Codigo { get; set; }
        public string DescripcionRetencion { get; set; }
        public virtual TipoRetencion TipoRetencion { get; set; }
        /// <summary>
        /// The empty constructor leaves this collection null until it is assigned or loaded.
        /// </summary>
        public virtual ICollection<PorcentajeCodigoRetencion> PorcentajesCodigoRetencion { get; set; }
        public CodigoRetencion()
        {

        }
    }
}
