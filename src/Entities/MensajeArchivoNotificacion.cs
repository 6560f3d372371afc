/*
 * Notification record that points to a file through RutaArchivo. ActivarMensaje is a string, while
 * ConfirmacionMensajeNotificacion is a plain bool that defaults to false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class MensajeArchivoNotificacion : CrudAuditoria
    {
        public long IdMensajeNotificacion { get; set; }

        public string RutaArchivo { get; set; }

        public string ActivarMensaje { get; set; }

        public bool ConfirmacionMensajeNotificacion { get; set; }
    }
}
