/*
 * Ties one Impuesto to one Producto for the span from FechaInicio to FechaFin. Both keys and both
 * dates are non-nullable, so every row names a tax, a product and a full span.
 */
using Base.Infraestructure.Data.Helpers;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class ImpuestoByDate : CrudEntities
    {
        public long IdImpuestoByDate { get; set; }

        public long IdImpuesto { get; set; }

        public long IdProducto { get; set; }

        public DateTime FechaInicio { get; set; }

        public DateTime FechaFin { get; set; }

       
        public virtual Impuesto Impuesto { get; set; }

      
        public virtual Producto Producto { get; set; }
    }
}
