/*
 * Models sale points for listing and editing. ListarPuntoVentaViewModel holds a list that its
 * constructor creates empty. ItemPuntoVentaViewModel describes one sale point with its code, name,
 * owning establishment, company and person.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class ListarPuntoVentaViewModel
    {
        public List<ItemPuntoVentaViewModel> PuntosVenta;
        public ListarPuntoVentaViewModel()
        {
            PuntosVenta = new List<ItemPuntoVentaViewModel>();
        }
    }
    public class ItemPuntoVentaViewModel
    {
        /// <summary>
        /// The numeric id here and the text code CodigoPv are distinct values.
        /// </summary>
        [Display(Name = "Código Punto Emisión")]
        public long IdPuntoVenta { get; set; }
        [Display(Name = "Código Establecimiento")]
        public long IdEstablecimiento { get; set; }
        [Display(Name = "Nombre Punto Venta")]
        public string NombrePv { get; set; }
        [Display(Name = "Código Punto Emisión")]
        public string CodigoPv { get; set; }
        [Display(Name = "Persona")]
        public long? IdPersona { get; set; }
        [Display(Name = "Persona")]
        public string NombrePersona { get; set; }
        /// <summary>
        /// IdEmpresa has no [Display] name, so a label helper falls back to the property name.
        /// </summary>
        public long? IdEmpresa { get; set; }
        [Display(Name = "Empresa")]
        public string NombreEmpresa { get; set; }
        [Display(Name = "Ruc")]
        public string Ruc { get; set; }
        [Display(Name = "Razón Social")]
        public string RazonSocial { get; set; }
        [Display(Name = "Establecimiento")]
        public string NombreEstablecimiento { get; set; }
        [Display(Name = "Codigo Establecimiento")]
        public string CodigoEstablecimiento { get; set; }
    }
}
