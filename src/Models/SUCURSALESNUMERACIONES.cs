namespace AgricolaData.Models
{
    public class SUCURSALESNUMERACIONES
    {
        public int susCodigo { get; set; }
        public int ciaCodigo { get; set; }
        public string sucCodigo { get; set; }
        public string modCodigo { get; set; }
        public string NumCodigo { get; set; }
        public string NumDescripcion { get; set; }
        /// <summary>
        /// A decimal, so it holds values beyond the int range of susCodigo and ciaCodigo.
        /// </summary>
        public decimal NumUltNumero { get; set; }
        public string NumAutomatica { get; set; }
    }
}
