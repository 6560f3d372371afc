/*
 * Carries an id and the path of a PDF file.
 */
namespace AgricolaData.ViewModel
{
    public class ViewPathPDFDTo
    {
        public int Id { get; set; }
        public string RutaPDF { get; set; }

    }
}
