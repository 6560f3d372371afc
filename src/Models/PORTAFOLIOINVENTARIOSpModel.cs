/*
 * A row shape pairing an integer susCodigo with the invCodigo, pprCodigo and pryCodigo string
 * codes.
 */
namespace AgricolaData.Models
{
    public class PORTAFOLIOINVENTARIOSpModel
    {
        public int susCodigo { get; set; }
        public string invCodigo { get; set; }
        public string pprCodigo { get; set; }
        public string pryCodigo { get; set; }
    }
}
