using System;

namespace AgricolaData.Entities
{
    public class UsuariosxEmpresa : CrudAuditoria
    {
        #region Campos

        public long IdUsuarioxEmpresa { get; set; }

        public long IdUsuario { get; set; }

        public long IdEmpresa { get; set; }

        public virtual Empresa Empresa { get; set; }

        /// <summary>
        /// TerminoCondicionAceptadas is a plain bool, while its acceptance date is nullable.
        /// </summary>
        public bool TerminoCondicionAceptadas { get; set; }

        public DateTime? FechaAceptadoTerminosCondiciones { get; set; }

        public long? IdEstablecimiento { get; set; }

        public bool? TodosEstablecimientos { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }
        #endregion

    }
}
