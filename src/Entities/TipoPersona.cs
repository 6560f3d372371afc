/*
 * Catalog row keyed by IdTipoPersona that holds a Codigo and a Nombre, plus inherited audit
 * fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class TipoPersona : CrudAuditoria
    {
        public long IdTipoPersona { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }
    }
}
