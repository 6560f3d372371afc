/*
 * Code-and-name pair keyed by IdTipoItem, with audit fields inherited from CrudAuditoria.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    /// <summary>
    /// Item type catalog.
    /// </summary>
    public class TipoItem : CrudAuditoria
    {
        public long IdTipoItem { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }
    }
}
