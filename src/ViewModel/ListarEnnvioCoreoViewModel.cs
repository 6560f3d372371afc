/*
 * Models the mail sending screen: a list of billing orders that the constructor creates empty,
 * counts of correct and incorrect rows, and a person id and a document type id.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class ListarEnnvioCoreoViewModel
    {
        public List<ItemOrdenFacturacionViewModel> Ordenes;
        public ListarEnnvioCoreoViewModel()
        {
            Ordenes = new List<ItemOrdenFacturacionViewModel>();
        }

        public int NumFilasCorrectas { get; set; }
        public int NumFilasIncorrectas { get; set; }
        public long IdPersona { get; set; }
        public long IdTipoDocumento { get; set; }
    }
}
