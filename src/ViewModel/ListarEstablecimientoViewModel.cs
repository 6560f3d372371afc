/*
 * Carries one establishment's fields for a form or detail page, together with a list of item rows
 * that starts empty. The labels shown by the MVC helpers come from the Display attributes. The
 * logo is kept as several plain strings plus an uploaded file.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace AgricolaData.ViewModel
{
    public class ListarEstablecimientoViewModel
    {
        /// <summary>
        /// Establecimiento is a public field, not a property, so the default MVC model binder never
        /// fills it from a post; only code can set it, and the constructor makes it an empty list
        /// so views can loop over it without a null check.
        /// </summary>
        public List<ItemEstablecimientoViewModel> Establecimiento;

        public ListarEstablecimientoViewModel()
        {
            Establecimiento = new List<ItemEstablecimientoViewModel>();
        }
        [Display(Name = "Ruc")]
        public string Ruc { get; set; }
        [Display(Name = "Razón Social")]
        public string RazonSocial { get; set; }

        public long IdEstablecimiento { get; set; }
        public string Nombre { get; set; }
        [Display(Name = "Código")]
        public string Codigo { get; set; }
        [Display(Name = "Persona")]
        public long? IdPersona { get; set; }
        [Display(Name = "Persona")]
        public string NombrePersona { get; set; }
        [Display(Name = "Empresa")]
        public long? IdEmpresa { get; set; }
        [Display(Name = "Empresa")]
        public string NombreEmpresa { get; set; }
        [Display(Name = "Dirección")]
        public string Direccion { get; set; }
        public string RutaLogo { get; set; }
        public string RutaWebLogo { get; set; }
        public string NombreImagen { get; set; }
        [Display(Name = "Logo")]
        public string LogoEmpresa { get; set; }
        /// <summary>
        /// This is bound only from a multipart form post that includes a file input of this name;
        /// otherwise it stays null.
        /// </summary>
        public HttpPostedFileBase ArchivoLogo { get; set; }
    }

  

  
}
