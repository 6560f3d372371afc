using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    /// <summary>
    /// Item type catalog. It is not partial, unlike most entities here, so it cannot be extended in
    /// another file.
    /// </summary>
    public class TipoItem : CrudAuditoria
    {
        public long IdTipoItem { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }
    }
}
