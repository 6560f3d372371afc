/*
 * Carries one participant's data for a view: the susCodigo and partCodigo codes plus personal,
 * business, contact and login fields.
 */
using System;

namespace AgricolaData.Models
{
    public class ParticipantesViewModel
    {
        public int susCodigo { get; set; }
        public int partCodigo { get; set; }
        public string partNombre { get; set; }
        /// <summary>
        /// Nullable, so a participant with no recorded creation date holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? partFechaCreacion { get; set; }
        public string partApellidos { get; set; }
        public string partNombres { get; set; }
        public string partIdentificacion { get; set; }
        public string partComentarios { get; set; }
        public string partTitulo { get; set; }
        public string partApodo { get; set; }
        public DateTime? partFechaNacimiento { get; set; }
        public string partRazonSocial { get; set; }
        public string partNombreComercial { get; set; }
        /// <summary>
        /// Held as a plain string, so this class accepts any value and imposes no allowed set.
        /// </summary>
        public string PartEstado { get; set; }
        public string PartLogin { get; set; }
        public string PartPassword { get; set; }
        public DateTime? partFechaModificacion { get; set; }
        public string PartEsDependiente { get; set; }
        /// <summary>
        /// Kept apart from PartPassword; nothing in this class checks that the two match.
        /// </summary>
        public string PartPasswordConfirmar { get; set; }
        public string partNacionalidad { get; set; }
        public string partCodigoAlterno { get; set; }
        public string partTelefono { get; set; }
        public string partDireccion { get; set; }
        public string partEmailFactuaElec { get; set; }
        public string partParteRelacionada { get; set; }
    }
}
