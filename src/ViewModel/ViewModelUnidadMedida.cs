/*
 * Defines the unit-of-measure list page, which also holds single-unit form fields, and the unit
 * row type. Each row pairs an optional company id with a company name for display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class ListarUnidadesMedidaViewModel
    {
        /// <summary>
        /// A public field that model binding skips. The constructor gives it an empty list.
        /// </summary>
        public List<ItemUnidadMedidaViewModel> Unidades;

        public ListarUnidadesMedidaViewModel()
        {
            Unidades = new List<ItemUnidadMedidaViewModel>();
        }

        public int? NumDecimales { get; set; }
        public string stringnumeroDecimales { get; set; }
        public long IdUnidadMedida { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public long? IdEmpresa { get; set; }
        
    }

    public class ItemUnidadMedidaViewModel
    {
        [Display(Name = "Unidad Medida")]
        public long IdUnidadMedida { get; set; }
        [Display(Name = "Código")]
        public string Codigo { get; set; }
        [Display(Name = "Nombre")]
        public string Nombre { get; set; }
        /// <summary>
        /// The id and the name share the label "Empresa"; only the id is nullable, so a unit with
        /// no company has a null id.
        /// </summary>
        [Display(Name = "Empresa")]
        public Nullable<long> IdEmpresa { get; set; }
        [Display(Name = "Empresa")]
        public string NombreEmpresa { get; set; }
    }

}
