/*
 * Catalog row keyed by IdActividadEconomica that pairs a Codigo with a Nombre and inherits the
 * audit fields of CrudAuditoria.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class ActividadEconomica : CrudAuditoria
    {
        public long IdActividadEconomica { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }
    }
}
