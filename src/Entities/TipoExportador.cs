/*
 * Lookup row pairing a Codigo with a Nombre, with no navigation.
 */
namespace AgricolaData.Entities
{
    public class TipoExportador: CrudAuditoria
    {
        public long IdTipoExportador { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

    }
}
