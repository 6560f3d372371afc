/*
 * Defines the company list page and its row type. The list is created empty and filled by code,
 * since a public field is not model-bound. The row carries company codes, names and an environment
 * number.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public  class ListarEmpresaViewModel
    {
        public List<ItemEmpresaViewModel> Empresas;

        public ListarEmpresaViewModel()
        {
            // The constructor ensures the list is never null for the view, even when no companies
            // are added.
            Empresas = new List<ItemEmpresaViewModel>();
        }
    }

    public class ItemEmpresaViewModel
    {
        [Display(Name = "Empresa")]
        public long IdEmpresa { get; set; }
        /// <summary>
        /// These codes are non-nullable longs, so a row that was never set shows 0.
        /// </summary>
        [Display(Name = "SUS Código")]
        public long susCodigo { get; set; }
        [Display(Name = "CIA. Código")]
        public long ciaCodigo { get; set; }
        [Display(Name = "Nombre")]
        public string ciaNombre { get; set; }
        [Display(Name = "RUC.")]
        public string ciaRUC { get; set; }
        [Display(Name = "Estado")]
        public string ciaEstado { get; set; }
        [Display(Name = "Razón Social")]
        public string ciaRazonSocial { get; set; }
        [Display(Name = "Nombre Comercial")]
        public string ciaNombreComercial { get; set; }
        [Display(Name = "Dirección")]
        public string ciaDireccion { get; set; }
        [Display(Name = "Nombre Impresión")]
        public string ciaNombreReferencia { get; set; }
        /// <summary>
        /// An int with no range check: any value binds, and an unset one is 0.
        /// </summary>
        [Display(Name = "Ambiente SRI")]
        public int AmbienteSRI { get; set; }
    }
}
