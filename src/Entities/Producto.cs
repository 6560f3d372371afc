/*
 * A catalog item owned by one company, with a required item type and tax and optional category,
 * unit and establishment. Precio is the item's own price: Program's invoice lines take their price
 * from input rather than from here.
 */
namespace AgricolaData.Entities
{
    /// <summary>
    /// Product or service of a company. Item type, tax and company are required; category, unit
    /// and establishment may be null.
    /// </summary>
    public partial class Producto : CrudAuditoria
    {
        public long IdProducto { get; set; }

        public long IdEmpresa { get; set; }

        public long IdTipoArticulo { get; set; }

        public long? IdCategoria { get; set; }

        public long? IdUnidadMedida { get; set; }

        public long IdImpuesto { get; set; }

        public long? IdEstablecimiento { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

        /// <summary>
        /// Program stores 25.5 here and prints it with two decimals, as 25.50.
        /// </summary>
        public decimal Precio { get; set; }

        public string CodigoAuxiliar { get; set; }

        public string Descripcion { get; set; }

        public int? NumDecimales { get; set; }

        public bool? PrecioManual { get; set; }

        /// <summary>
        /// GrabaICE and TarifaIce are both nullable, so a missing flag and a missing rate are each
        /// stored as null, not as false or zero.
        /// </summary>
        public bool? GrabaICE { get; set; }

        public decimal? TarifaIce { get; set; }

        public virtual TipoArticulo TipoArticulo { get; set; }

        public virtual Categoria Categoria { get; set; }

        public virtual UnidadMedida UnidadMedida { get; set; }

        public virtual Impuesto Impuesto { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }
    }
}
