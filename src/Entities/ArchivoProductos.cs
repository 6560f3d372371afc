/*
 * Stores one product row for a company in which even Precio and Impuesto are strings, so values
 * are kept exactly as given and must be parsed before any arithmetic.
 */
namespace AgricolaData.Entities
{
    public class ArchivoProductos: CrudAuditoria
    {
        public long IdFilaArchivoProducto { get; set; }

        public string Tipo { get; set; }

        public string Nombre { get; set; }

        public string Precio { get; set; }

        public string Impuesto { get; set; }

        public string UnidadMedida { get; set; }

        public string Codigo { get; set; }

        public string CodigoAuxiliar { get; set; }

        public long IdEmpresa { get; set; }

        public virtual Empresa Empresa { get; set; }

    }
}
