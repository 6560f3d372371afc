/*
 * Catalog row keyed by IdBanco that holds a Nombre and a Codigo, plus inherited audit fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class Banco : CrudAuditoria
    {
        public long IdBanco { get; set; }

        public string Nombre { get; set; }

        public string Codigo { get; set; }

    }
}
