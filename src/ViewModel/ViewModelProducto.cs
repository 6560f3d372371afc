/*
 * Defines the product list page and the editable product row. The list starts empty and carries
 * decimal-setting and selection values. The row uses Required and Display attributes to drive MVC
 * validation and labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class ListarProductosViewModel
    {
        /// <summary>
        /// A public field, so the model binder does not fill it. The constructor supplies an empty
        /// list.
        /// </summary>
        public List<ItemProductoViewModel> Productos;

        public ListarProductosViewModel()
        {
            Productos = new List<ItemProductoViewModel>();
        }
        /// <summary>
        /// The nullable int and the string beside it are separate members. Nothing here keeps them
        /// in step.
        /// </summary>
        public int? NumDecimales { get; set; }
        public string stringnumeroDecimales { get; set; }

        public string CodigoProducto { get; set; }
        public string CodigoNombreProducto { get; set; }
        [Display(Name = "Producto")]
        public long IdProducto { get; set; }
    }

    public class ItemProductoViewModel
    {
        [Display(Name = "Producto")]
        public long IdProducto { get; set; }
        [Required]
        [Display(Name = "Tipo")]
        public long IdTipoArticulo { get; set; }
        [Display(Name = "Categoria")]
        public Nullable<long> IdCategoria { get; set; }
        [Display(Name = "Unidad de Medida")]
        public Nullable<long> IdUnidadMedida { get; set; }
        [Display(Name = "Unidad de Medida")]
        public string NombredUnidadMedida { get; set; }
        [Required]
        [Display(Name = "Impuesto")]
        public long IdImpuesto { get; set; }
        [Display(Name = "Impuesto")]
        public string NombreImpuesto { get; set; }
        [Required]
        [Display(Name = "Código")]
        public string Codigo { get; set; }
        [Display(Name = "Nombre")]
        public string Nombre { get; set; }
        /// <summary>
        /// As a decimal, Precio is parsed by the model binder using the current culture, which is
        /// why the label asks for a particular decimal separator. Required does not reject 0.
        /// </summary>
        [Required]
        [Display(Name = "Precio (para decimales utilice.)")]
        public decimal Precio { get; set; }
        /// <summary>
        /// StrinPrecio is a decimal with the same label as Precio, so both render with identical
        /// text.
        /// </summary>
        [Display(Name = "Precio (para decimales utilice.)")]
        public decimal StrinPrecio { get; set; }
        [Required]
        [Display(Name = "Codigo Auxiliar")]
        public string CodigoAuxiliar { get; set; }
        [Display(Name = "Descripción")]
        public string Descripcion { get; set; }
        /// <summary>
        /// An empty Display name makes the label helper render no text for this field.
        /// </summary>
        [Display(Name = "")]
        public string ProductoIva { get; set; }
        /// <summary>
        /// Nullable, so an omitted value stays null and any default number of decimals must be
        /// chosen by the caller.
        /// </summary>
        [Display(Name = "Número de decimales")]
        public Nullable<int> NumDecimales { get; set; }
        [Display(Name = "Precio Manual")]
        public bool PrecioManual { get; set; }
    }
   
}
