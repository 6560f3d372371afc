namespace AgricolaData.Entities
{
    /// <summary>
    /// Tax regime lookup, referenced through IdRegimen by companies, persons, billing orders and
    /// document headers.
    /// </summary>
    public class Regimen:CrudAuditoria
    {
        public long IdRegimen { get; set; }
        public string Codigo { get; set; }

        public string Descripcion { get; set; }

    }
}
