/*
 * Maps MensajeArchivoNotificacion to the CAT schema table named by nameof, so renaming the class
 * changes the table it targets; the key is IdMensajeNotificacion.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class MensajeArchivoNotificacionConfig : EntityTypeConfiguration<MensajeArchivoNotificacion>
    {
        public MensajeArchivoNotificacionConfig()
        {
            ToTable(nameof(MensajeArchivoNotificacion), "CAT");
            HasKey(x => x.IdMensajeNotificacion);
        }
    }
}
