/*
 * Lookup row pairing a Codigo with a Nombre, with no links.
 */
namespace AgricolaData.Entities
{
    public class TipoContribuyente: CrudAuditoria
    {
        public long IdTipoContribuyente { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

    }
}
