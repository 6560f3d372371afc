/*
 * Holds one row's result for a view: an optional row number, a detail text, and flags that choose
 * whether a message is shown and whether it marks success.
 */
namespace AgricolaData.ViewModel
{
    public class ItemArchivoP12ViewModel
    {
        public long? NumFila { get; set; }
        public string clave { get; set; }
        public string Detalle { get; set; }
        public bool MostrarMensaje { get; set; }
        public bool MensajeExito { get; set; }
    }
}
