/*
 * Describes a plan with price, duration in months, contracted document count and user count;
 * PlanesxUsuarios points to it through IdTipoPlan.
 */
namespace AgricolaData.Entities
{
    public class TipoPlanes: CrudAuditoria
    {
        public long IdTipoPlan { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

        public decimal Valor { get; set; }

        public int DuracionMeses { get; set; }

        public int CantidaDocumentosContratados { get; set; }

        public int CantUsuarios { get; set; }

        /// <summary>
        /// Nullable, so null is a third state beside true and false.
        /// </summary>
        public bool? EsDocumentosIlimitados { get; set; }

    }
}
