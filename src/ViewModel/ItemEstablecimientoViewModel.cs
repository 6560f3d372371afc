/*
 * Form model for an establishment: its code, address, owning company, person and user, plus logo
 * location fields and an uploaded logo file. Ids are nullable longs kept beside display names, so
 * a form can post an id while a grid shows the name.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace AgricolaData.ViewModel
{
    public class ItemEstablecimientoViewModel
    {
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
        [Display(Name = "Usuario")]
        public long? IdUsuario { get; set; }
        [Display(Name = "Usuario")]
        public string NombreUsuario { get; set; }
        public string RutaLogo { get; set; }
        public string RutaWebLogo { get; set; }
        public string NombreImagen { get; set; }
        [Display(Name = "Logo")]
        public string LogoEmpresa { get; set; }
        /// <summary>
        /// Receives a logo file from a multipart form post through System.Web's HttpPostedFileBase.
        /// </summary>
        public HttpPostedFileBase ArchivoLogo { get; set; }


    }
}
