/*
 * Holds a transporter list page: its rows, in a list that starts empty, and a few filter and
 * decimal-setting values.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class ListarTransportistaViewModel
    {
        public List<ItemTransportistaViewModel> Transportistas;

        public ListarTransportistaViewModel()
        {
            Transportistas = new List<ItemTransportistaViewModel>();
        }
        /// <summary>
        /// Because this is nullable, a request that omits it leaves it null, not 0.
        /// </summary>
        public int? NumDecimales { get; set; }
        public string stringnumeroDecimales { get; set; }
        public string CodigoTransportista { get; set; }
        public string CodigoNomnbreTransportista { get; set; }
        [Display(Name = "Transportista")]
        public long IdTransportista { get; set; }
    }
   
}
