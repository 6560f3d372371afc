/*
 * Defines the person list page and its row type, plus the transporter row type.
 * ListarTransportistaViewModel uses that transporter row type for its list. Both row types use
 * Required and Display attributes, so MVC validation and labels come from these classes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class ListarPersonasViewModel
    {
        /// <summary>
        /// A public field, so the model binder skips it. The constructor gives an empty list so the
        /// view's loop always has something to enumerate.
        /// </summary>
        public List<ItemPersonaViewModel> Personas;

        public ListarPersonasViewModel()
        {
            Personas = new List<ItemPersonaViewModel>();
        }
        [Display(Name = "Persona")]
        public long IdPersona { get; set; }
    }

    public class ItemPersonaViewModel
    {
        [Display(Name = "Persona")]
        public long IdPersona { get; set; }
        /// <summary>
        /// A long can't be null, so Required does not reject 0. An unselected type that binds as 0
        /// still passes validation.
        /// </summary>
        [Required]
        [Display(Name = "Tipo de Persona")]
        public long IdTipoTipoPersona { get; set; }
        [Display(Name = "Tipo de Persona")]
        public string NombreTipoTipoPersona { get; set; }
        /// <summary>
        /// A bool always has a value once bound, so Required accepts false here. Only an unbindable
        /// or missing post fails.
        /// </summary>
        [Required]
        [Display(Name = "Contribuyente Especial")]
        public bool EsContribuyenteEspecial { get; set; }
        [Display(Name = "Ruc/NUI(Cédula)")]
        public string Ruc { get; set; }
        /// <summary>
        /// With default MVC binding, an empty text box becomes null, so Required rejects blank and
        /// whitespace-only names. Ruc above has no Required and may be left empty.
        /// </summary>
        [Required]
        [Display(Name = "Razón Social/Nombres Completos")]
        public string RazonSocial { get; set; }
        [Display(Name = "Nombre Comercial")]
        public string NombreComercial { get; set; }
        [Required]
        [Display(Name = "Dirección")]
        public string Direccion { get; set; }
        [Required]
        [Display(Name = "Teléfono")]
        public string Telefono { get; set; }
        [Required]
        [Display(Name = "Extranjero")]
        public bool Extranjero { get; set; }
        [Required]
        [Display(Name = "Correo 1")]
        public string Correo { get; set; }
        [Display(Name = "Correo 2")]
        public string Correo2 { get; set; }
        [Display(Name = "Usuario")]
        public string Usuario { get; set; }
        /// <summary>
        /// Has no Display attribute and no Required, so it may be null when the person has no
        /// linked user.
        /// </summary>
        public Nullable<long> IdUsuario { get; set; }
        [Display(Name = "Regimen")]
        public Nullable<long> IdRegimen { get; set; }
        [Display(Name = "Regimen")]
        public string NombreRegimen { get; set; }
        /// <summary>
        /// A nullable bool has three states: true, false and null for not given. Code reading it
        /// must handle null.
        /// </summary>
        [Display(Name = "Es Agente de Retención")]
        public Nullable<bool> EsAgenteRetencion { get; set; }
        [Display(Name = "Tipo de Identificacion")]
        public Nullable<long> IdTipoIdentificacion { get; set; }
        [Required]
        [Display(Name = "Es Cliente")]
        public bool EsCliente { get; set; }
        [Display(Name = "EsProveedor")]
        public bool EsProveedor { get; set; }
    }
    /// <summary>
    /// Row type for ListarTransportistaViewModel.Transportistas. Five text fields are Required,
    /// while IdTipoIdentificacion is not required and defaults to 0 when not posted.
    /// </summary>
    public  class ItemTransportistaViewModel
    {
        [Display(Name = "Transportista")]
        public long IdTransportista { get; set; }
        [Required]
        [Display(Name = "Razon Social")]
        public string RazonSocial { get; set; }
        [Required]
        [Display(Name = "Identificacion")]
        public string Identificacion { get; set; }
        [Required]
        [Display(Name = "Correo")]
        public string Correo { get; set; }
        [Required]
        [Display(Name = "Matricula")]
        public string Matricula { get; set; }
        [Required]
        [Display(Name = "Telefono")]
        public string Telefono { get; set; }
        [Display(Name = "Tipo Identificación")]
        public long IdTipoIdentificacion { get; set; }
    }
}
