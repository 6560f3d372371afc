/*
 * Stores one person row for a company, with every field from Tipopersona and RucCedula through
 * both e-mails and TipoIdentificacion held as plain text that the class neither checks nor
 * converts.
 */
namespace AgricolaData.Entities
{
    public class ArchivoPersonas: CrudAuditoria
    {
        public long IdFilaArchivoPersona { get; set; }

        public string Tipopersona { get; set; }

        public string RucCedula { get; set; }

        public string RazonSocial { get; set; }

        public string NombreComercial { get; set; }

        public string Direccion { get; set; }

        public string Telefono { get; set; }

        public string Correo1 { get; set; }

        public string Correo2 { get; set; }

        public long IdEmpresa { get; set; }

        public string TipoIdentificacion { get; set; }

        public virtual Empresa Empresa { get; set; }

    }
}
