/*
 * Maps FacturaDetalle lines to the CAT schema, each tied to one FacturaCabecera and one
 * UnidadMedida and optionally to a Producto.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class FacturaDetalleConfig : EntityTypeConfiguration<FacturaDetalle>
    {
        public FacturaDetalleConfig()
        {
            ToTable(nameof(FacturaDetalle), "CAT");
            HasKey(x => x.IdFacturaDetalle);

            // WithMany() with no argument gives FacturaCabecera no collection of its detail lines
            // in the model.
            HasRequired(x => x.FacturaCabecera).WithMany().HasForeignKey(c => c.IdFacturaCabecera).WillCascadeOnDelete(false);
            HasOptional(x => x.Producto).WithMany().HasForeignKey(c => c.IdProducto).WillCascadeOnDelete(false);
            HasRequired(x => x.UnidadMedida).WithMany().HasForeignKey(c => c.IdUnidadMedida).WillCascadeOnDelete(false);
        }
    }
}
