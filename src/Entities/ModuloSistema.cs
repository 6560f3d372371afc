/*
 * Stores a code, name and decimal Valor per IdUsuario, with no navigation property to the user.
 */
namespace AgricolaData.Entities
{
    public class ModuloSistema: CrudAuditoria
    {
        public long IdModuloSistema { get; set; }

        public long IdUsuario { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

        public decimal Valor { get; set; }

    }
}
