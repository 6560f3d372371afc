namespace AgricolaData.Entities
{
    /// <summary>
    /// Tax regime lookup referenced by credit and debit notes through IdRegimen.
    /// </summary>
    public class Regimen:CrudAuditoria
    {
        public long IdRegimen { get; set; }
        public string Codigo { get; set; }

        public string Descripcion { get; set; }

    }
}
