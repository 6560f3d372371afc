using System;

namespace Base.Infraestructure.Data.Helpers
{
    /// <summary>
    /// Audit base of the catalogs GastosPersonales and SustentoTributario and of ImpuestoByDate.
    /// Unlike CrudAuditoria, the creation date is required.
    /// </summary>
    public class CrudEntities
    {
        #region Campos Auditoria

        public bool Activo { get; set; }

        public string UsuarioCreacion { get; set; }

        public DateTime FechaCreacion { get; set; }

        public string UsuarioModificacion { get; set; }

        public DateTime? FechaModificacion { get; set; }

        public string UsuarioEliminacion { get; set; }

        public DateTime? FechaEliminacion { get; set; }

        #endregion
    }
}
