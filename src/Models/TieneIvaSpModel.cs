/*
 * A row shape with dfaaIva, ciaCodigo and faaNumero integers plus the dfaaDescripcion text.
 */
namespace AgricolaData.Models
{
    public class TieneIvaSpModel
    {
        public int dfaaIva { get; set; }
        public int ciaCodigo { get; set; }
        public int faaNumero { get; set; }
        public string dfaaDescripcion { get; set; }
    }
}
