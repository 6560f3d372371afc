/*
 * Catalog row with a code and a name that belongs to one Empresa through the nullable IdEmpresa,
 * or to none when that key is null.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class UnidadMedida : CrudAuditoria
    {
        public long IdUnidadMedida { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

        public long? IdEmpresa { get; set; }


        public virtual Empresa Empresa { get; set; }
    }
}
