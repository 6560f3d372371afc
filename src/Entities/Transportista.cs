/*
 * Stores a carrier belonging to one company, with name, identification, e-mail, Matricula and
 * phone; the identification type is optional, and DocumentoGuiaRemisionCabecera refers to it
 * through IdTransportista.
 */
namespace AgricolaData.Entities
{
    public class Transportista: CrudAuditoria
    {
        public long IdTransportista { get; set; }

        public string RazonSocial { get; set; }

        public string Identificacion { get; set; }

        public string Correo { get; set; }

        public string Matricula { get; set; }

        public string Telefono { get; set; }

        public long IdEmpresa { get; set; }

        public long? IdTipoIdentificacion { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual TipoIdentificacion TipoIdentificacion { get; set; }

    }
}
