/*
 * Lookup row pairing a Codigo with a Descripcion; Transportista refers to it through
 * IdTipoIdentificacion.
 */
namespace AgricolaData.Entities
{
    public class TipoIdentificacion: CrudAuditoria
    {
        public long IdTipoIdentificacion { get; set; }

        public string Codigo { get; set; }

        public string Descripcion { get; set; }
    }
}
