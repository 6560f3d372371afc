/*
 * Holds two user form models. UsuarioViewModel combines user login data with person data.
 * ClaveUsuarioViewModel repeats only the user fields. Required attributes mark the name,
 * identification and user name for validation in both.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class UsuarioViewModel
    {
        public Nullable<long> IdUsuario { get; set; }
        [Required]
        public string Nombres { get; set; }
        [Required]
        public string Apellidos { get; set; }
        /// <summary>
        /// Required with default binding rejects an empty or whitespace-only value, because the
        /// blank string becomes null before validation.
        /// </summary>
        [Required]
        public string Identificacio { get; set; }
        [Required]
        [Display(Name = "Usuario")]
        public string UserName { get; set; }
        /// <summary>
        /// Clave is not Required, so an edit post may leave it empty. Code that saves the user must
        /// decide whether an empty value changes anything.
        /// </summary>
        [Display(Name = "Clave")]
        public string Clave { get; set; }
        /// <summary>
        /// A non-nullable long with no Required, so an unselected type binds as 0 and passes
        /// validation.
        /// </summary>
        [Display(Name = "Tipo Persona")]
        public long IdTipoTipoPersona { get; set; }
        [Display(Name = "Tipo Persona")]
        public string NombreTipoTipoPersona { get; set; }
        [Display(Name = "Es Contribuyente Especial")]
        public bool EsContribuyenteEspecial { get; set; }
        [Display(Name = "Ruc")]
        public string Ruc { get; set; }
        [Display(Name = "Razón Social")]
        public string RazonSocial { get; set; }
        [Display(Name = "Nombre Comercial")]
        public string NombreComercial { get; set; }
        [Display(Name = "Dirección")]
        public string Direccion { get; set; }
        [Display(Name = "Teléfono")]
        public string Telefono { get; set; }
        [Display(Name = "Extranjero")]
        public bool Extranjero { get; set; }
        [Display(Name = "Correo 1")]
        public string Correo { get; set; }
        [Display(Name = "Correo 2")]
        public string Correo2 { get; set; }
    }

    /// <summary>
    /// Repeats the first six members of UsuarioViewModel with the same attributes, but neither
    /// class derives from the other. A change to one set of fields must be made in both.
    /// </summary>
    public class ClaveUsuarioViewModel
    {
        public Nullable<long> IdUsuario { get; set; }
        [Required]
        public string Nombres { get; set; }
        [Required]
        public string Apellidos { get; set; }
        [Required]
        public string Identificacio { get; set; }
        [Required]
        [Display(Name = "Usuario")]
        public string UserName { get; set; }
        [Display(Name = "Clave")]
        public string Clave { get; set; }
    }
}
