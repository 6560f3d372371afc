/*
 * Point-of-sale row with a code and a name, placed under an Establecimiento, with nullable
 * IdUsuario and IdEmpresa.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class PuntoVenta : CrudAuditoria
    {
        public long IdPuntoVenta { get; set; }

        /// <summary>
        /// IdEstablecimiento is non-nullable, so each point of sale names an Establecimiento, while
        /// its company link can be null.
        /// </summary>
        public long IdEstablecimiento { get; set; }

        public string Nombre { get; set; }

        public string Codigo { get; set; }

        public long? IdUsuario { get; set; }

        public long? IdEmpresa { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }

        public virtual Persona Persona { get; set; }

        public virtual Empresa Empresa { get; set; }
    }
}
