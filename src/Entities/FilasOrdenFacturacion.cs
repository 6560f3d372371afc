/*
 * Stores one numbered row of an OrdenFacturacion, naming the person by RucPersona and
 * NombrePersona text instead of a key, with amounts and a nullable IdDocumentoGenerado that has no
 * navigation.
 */
namespace AgricolaData.Entities
{
    public class FilasOrdenFacturacion : CrudAuditoria
    {
        public long IdFilaOrdenFacturacion { get; set; }

        public long IdOrdenFacturacion { get; set; }

        public int NumFila { get; set; }

        public string RucPersona { get; set; }

        public string NombrePersona { get; set; }

        public decimal Cantidad { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal Total { get; set; }

        public long? IdDocumentoGenerado { get; set; }

        public string DetalleGenerado { get; set; }

        public string DetalleFila { get; set; }

        public virtual OrdenFacturacion OrdenFacturacion { get; set; }
    }
}
