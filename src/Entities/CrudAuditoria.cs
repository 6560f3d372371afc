/*
 * Base class for most entities in this document, adding an Activo flag plus the user and nullable
 * timestamp for creation, modification and deletion of a row.
 */
using System;

namespace AgricolaData.Entities
{
    public class CrudAuditoria
    {
        #region Campos Auditoria

        public bool Activo { get; set; }

        public string UsuarioCreacion { get; set; }

        public DateTime? FechaCreacion { get; set; }

        public string UsuarioModificacion { get; set; }

        public DateTime? FechaModificacion { get; set; }

        public string UsuarioEliminacion { get; set; }

        public DateTime? FechaEliminacion { get; set; }

        #endregion

    }
}
