/*
 * Enumerates document kinds with explicit numeric values starting at 1.
 */
namespace AgricolaData.ViewModel
{
    public enum TipoDocumentoPlan
    {
        Factura = 1,
        Retenciones = 2,
        GuiaRemision = 3,
        NotaCredito = 4,
        NotaDebito = 5,
        Liquidacion = 6,
    }
}
