/*
 * Pairs a building name with its pryCodigo string, for listing buildings.
 */
namespace AgricolaData.Models
{
    public class ListaEdificios
    {
        public string NombreEdificio { get; set; }
        public string pryCodigo { get; set; }
    }
}
