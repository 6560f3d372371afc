/*
 * A party belongs to one company, through IdEmpresa, and has one type, through IdTipoTipoPersona.
 * Each nullable Id pairs with a navigation property for an optional lookup. EsCliente and
 * EsProveedor are nullable, so null is distinct from false and a row may be neither.
 */
namespace AgricolaData.Entities
{
    /// <summary>
    /// Customer, supplier or other party of a company's documents. Type and company are required;
    /// the other lookups may be null.
    /// </summary>
    public partial class Persona : CrudAuditoria
    {
        public long IdPersona { get; set; }

        /// <summary>
        /// This is the key for the TipoPersona navigation. Because it is a non-nullable long, a
        /// stored row always carries a type value.
        /// </summary>
        public long IdTipoTipoPersona { get; set; }

        public long IdEmpresa { get; set; }

        public bool EsContribuyenteEspecial { get; set; }

        /// <summary>
        /// Holds the identification number whatever its kind; Program stores a ten-digit number
        /// here with the type "Cédula".
        /// </summary>
        public string Ruc { get; set; }

        public string RazonSocial { get; set; }

        public string NombreComercial { get; set; }

        public string Direccion { get; set; }

        public string Telefono { get; set; }

        public bool Extranjero { get; set; }

        public string Correo { get; set; }

        public string Correo2 { get; set; }

        public long? IdUsuario { get; set; }

        public long? IdRegimen { get; set; }

        public bool? EsAgenteRetencion { get; set; }

        public long? IdActividadEconomica { get; set; }

        public long? IdTipoExportador { get; set; }

        public long? IdTipoContribuyenteRimpe { get; set; }

        public long? IdTipoIdentificacion { get; set; }

        public bool? EsCliente { get; set; }

        public bool? EsProveedor { get; set; }

        public virtual TipoPersona TipoPersona { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual Regimen Regimen { get; set; }

        public virtual ActividadEconomica ActividadEconomica { get; set; }

        public virtual TipoExportador TipoExportador { get; set; }

        /// <summary>
        /// The property name drops "Tipo", while its key is IdTipoContribuyenteRimpe.
        /// </summary>
        public virtual TipoContribuyenteRimpe ContribuyenteRimpe { get; set; }

        public virtual TipoIdentificacion TipoIdentificacion { get; set; }
    }
}
