/*
 * Maps credit-note lines to table CONT.NotaCreditoDetalle with decimal(20,6) price, discount and
 * totals, a required header and unit of measure, and an optional product.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class NotaCreditoDetalleConfig : EntityTypeConfiguration<NotaCreditoDetalle>
    {
        public NotaCreditoDetalleConfig()
        {
            ToTable("NotaCreditoDetalle", "CONT");
            HasKey(x => x.IdNotaCreditoDetalle);
            Property(x => x.Precio).HasPrecision(20, 6);
            Property(x => x.Descuento).HasPrecision(20, 6);
            Property(x => x.SubTotal).HasPrecision(20, 6);
            Property(x => x.Total).HasPrecision(20, 6);
            Property(x => x.ValorDescuento).HasPrecision(20, 6);
            // With cascade off, a credit-note header cannot be deleted while lines still reference
            // it, so its lines have to be removed first.
            this.HasRequired(x => x.NcCabecera).WithMany().HasForeignKey(c => c.IdNotaCreditoCabecera).WillCascadeOnDelete(false);
            this.HasOptional(x => x.Producto).WithMany().HasForeignKey(c => c.IdProducto).WillCascadeOnDelete(false);
            this.HasRequired(x => x.UnidadMedida).WithMany().HasForeignKey(c => c.IdUnidadMedida).WillCascadeOnDelete(false);
        }
    }
}
