/*
 * Maps products to CAT.Producto with a decimal(20,6) price. A product must have an article type, a
 * tax and a company. Its category, unit of measure and establishment are optional, nullable keys.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class ProductoConfig : EntityTypeConfiguration<Producto>
    {
        public ProductoConfig()
        {
            ToTable("Producto", "CAT");
            HasKey(x => x.IdProducto);
            Property(x => x.Precio).HasPrecision(20, 6);

            HasRequired(x => x.TipoArticulo).WithMany().HasForeignKey(c => c.IdTipoArticulo).WillCascadeOnDelete(false);
            HasOptional(x => x.Categoria).WithMany().HasForeignKey(c => c.IdCategoria).WillCascadeOnDelete(false);
            HasOptional(x => x.UnidadMedida).WithMany().HasForeignKey(c => c.IdUnidadMedida).WillCascadeOnDelete(false);
            // Tax is required on every product, so IdImpuesto must match an existing Impuesto row
            // when the product is saved.
            HasRequired(x => x.Impuesto).WithMany().HasForeignKey(c => c.IdImpuesto).WillCascadeOnDelete(false);
            HasRequired(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            HasOptional(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
        }
    }
}
