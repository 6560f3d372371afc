/*
 * Lookup row pairing a Codigo with a Descripcion, with no navigation properties.
 */
namespace AgricolaData.Entities
{
    public class TipoContribuyenteRimpe: CrudAuditoria
    {
        public long IdTipoContribuyenteRimpe { get; set; }

        public string Codigo { get; set; }

        public string Descripcion { get; set; }

    }
}
