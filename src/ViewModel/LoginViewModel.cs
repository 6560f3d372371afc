/*
 * Carries a login form's posted values plus a message string the view can echo back; IdEmpresa may
 * be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class LoginViewModel
    {
        public string usuario { get; set; }
        public string clave { get; set; }
        public string mensaje { get; set; }
        public bool RememberMe { get; set; }
        public Nullable<long> IdEmpresa { get; set; }
    }
}
