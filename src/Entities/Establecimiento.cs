/*
 * Branch row with a code, a name, an address and two logo path strings, tied to an Empresa through
 * the nullable IdEmpresa.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class Establecimiento : CrudAuditoria
    {
        public long IdEstablecimiento { get; set; }

        public long? IdEmpresa { get; set; }

        public string Nombre { get; set; }

        public string Codigo { get; set; }

        public string Direccion { get; set; }

        public long? IdUsuario { get; set; }

        public string RutaLogo { get; set; }

        public string RutaWebLogo { get; set; }

        public virtual Empresa Empresa { get; set; }
    }
}
