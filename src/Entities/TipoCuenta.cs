/*
 * Catalog row keyed by IdTipoCuenta that holds a Codigo and a Nombre, plus inherited audit fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class TipoCuenta : CrudAuditoria
    {
        public long IdTipoCuenta { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }
    }
}
