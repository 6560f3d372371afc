namespace AgricolaData.Models
{
    /// <summary>
    /// Clase generica que me permite cargar una lista
    /// </summary>
    public class CargarConcepto
    {
        /// <summary>
        /// Only member, so each item in a list carries exactly one concept.
        /// </summary>
        public string Concepto { get; set; }
    }
}
