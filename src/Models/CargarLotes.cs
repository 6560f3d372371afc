namespace AgricolaData.Models
{
    /// <summary>
    /// Clase generica que me permite cargar una lista
    /// </summary>
    public class CargarLotes
    {
        /// <summary>
        /// Only member, so each item in a list carries exactly one lot number.
        /// </summary>
        public string NumeroLote { get; set; }
    }
}
