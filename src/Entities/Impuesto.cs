/*
 * Catalog row with a Codigo, a Nombre and a nullable Tarifa, plus SRICodigo and
 * SRICodigoPorcentaje strings kept beside its own Codigo.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    #region Impuestos

    public partial class Impuesto : CrudAuditoria
    {
        public long IdImpuesto { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

        public decimal? Tarifa { get; set; }

        public string SRICodigo { get; set; }

        public string SRICodigoPorcentaje { get; set; }
    }

    #endregion
}
