/*
 * Order row with a CodigoOrden, an emission date, a FechaMaximaFacturacion deadline and a
 * DetalleFacturas string, with references to TipoArticulo, Empresa, Regimen and Impuesto.
 */
using System;

namespace AgricolaData.Entities
{
    public partial class OrdenFacturacion: CrudAuditoria
    {
        public long IdOrdenFacturacion { get; set; }

        public long? IdTipoArticulo { get; set; }

        public DateTime FechaMaximaFacturacion { get; set; }

        public string DetalleFacturas { get; set; }

        public string CodigoOrden { get; set; }

        public long? IdEmpresa { get; set; }

        public bool? AplicaIva { get; set; }

        public long? IdRegimen { get; set; }

        /// <summary>
        /// IdImpuesto is the only non-nullable key here, so every order names an Impuesto, while
        /// AplicaIva is nullable.
        /// </summary>
        public long IdImpuesto { get; set; }

        public DateTime FechaEmision { get; set; }

        public virtual TipoArticulo TipoArticulo { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual Regimen Regimen { get; set; }

        public virtual Impuesto Impuesto { get; set; }
    }
}
