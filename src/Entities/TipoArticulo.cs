/*
 * Lookup row pairing a CodigoArticulo with a Nombre, with no links.
 */
namespace AgricolaData.Entities
{
    public class TipoArticulo : CrudAuditoria
    {
        public long IdTipoArticulo { get; set; }

        public string CodigoArticulo { get; set; }

        public string Nombre { get; set; }
    }
}
