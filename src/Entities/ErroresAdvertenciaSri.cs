/*
 * Stores a code, description, reason and ValidacionRecepcionAutorizacion text per row, with no
 * link to any other entity.
 */
namespace AgricolaData.Entities
{
    public class ErroresAdvertenciaSri: CrudAuditoria
    {
        public long IdErroresAdvertenciaSri { get; set; }

        public string CodigoError { get; set; }

        public string Descripcion { get; set; }

        public string MotivoError { get; set; }

        public string ValidacionRecepcionAutorizacion { get; set; }

    }
}
