/*
 * View models for document entry and invoice listing. ItemCorreoDocumentoViewModel holds one
 * document line with quantities, prices, taxes and totals, plus a list of created-document rows.
 * ListarFacturasViewModel wraps a list of companies. Both constructors create their lists, so a
 * view can iterate them without a null check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class ItemCorreoDocumentoViewModel
    {
        /// <summary>
        /// This is a public field, not a property, and it starts empty from the constructor. The
        /// [Display] names below are the captions label helpers show for each property.
        /// </summary>
        public List<ItemFilaArchivoViewModel> NuevosDocumentos;
        public ItemCorreoDocumentoViewModel()
        {
            NuevosDocumentos = new List<ItemFilaArchivoViewModel>();
        }

        [Display(Name = "Detalle del Documento")]
        public long IdDocumentoDetalle { get; set; }
        [Display(Name = "Cabecera del Documento")]
        public long IdDocumentoCabecera { get; set; }
        [Display(Name = "Producto")]
        public long? IdProducto { get; set; }
        [Display(Name = "Cantidad")]
        public decimal Cantidad { get; set; }
        [Display(Name = "Unidad de Medida")]
        public long IdUnidadMedida { get; set; }
        [Display(Name = "Precioa")]
        public decimal Precio { get; set; }
        [Display(Name = "Impuesto a la Renta")]
        public long? IdRetenFuente { get; set; }
        [Display(Name = "Retension Iva")]
        public long? IdRetenIva { get; set; }
        [Display(Name = "Descuento")]
        public decimal Descuento { get; set; }
        [Display(Name = "Sub Total")]
        public decimal SubTotal { get; set; }
        [Display(Name = "Total")]
        public decimal Total { get; set; }
        [Display(Name = "Detalle")]
        public string DetalleDocumento { get; set; }
    }
    public class ListarFacturasViewModel
    {
        /// <summary>
        /// Created empty by the constructor, like NuevosDocumentos above.
        /// </summary>
        public List<ItemEmpresaViewModel> Empresas;
        public ListarFacturasViewModel()
        {
            Empresas = new List<ItemEmpresaViewModel>();
        }
    }
}
