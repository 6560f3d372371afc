/*
 * Maps debit-note lines to table CONT.NotaDebitoDetalle in the same way as the credit-note lines:
 * decimal(20,6) amounts, a required header and unit of measure, and an optional product.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class NotaDebitoDetalleConfig : EntityTypeConfiguration<NotaDebitoDetalle>
    {
        public NotaDebitoDetalleConfig()
        {
            ToTable("NotaDebitoDetalle", "CONT");
            HasKey(x => x.IdNotaDebitoDetalle);
            Property(x => x.Precio).HasPrecision(20, 6);
            Property(x => x.Descuento).HasPrecision(20, 6);
            Property(x => x.SubTotal).HasPrecision(20, 6);
            Property(x => x.Total).HasPrecision(20, 6);
            Property(x => x.ValorDescuento).HasPrecision(20, 6);
            // The navigation named NcCabecera points through IdNotaDebitoCabecera at the
            // debit-note header; with cascade off, a header that still has lines cannot be
            // deleted.
            this.HasRequired(x => x.NcCabecera).WithMany().HasForeignKey(c => c.IdNotaDebitoCabecera).WillCascadeOnDelete(false);
            this.HasOptional(x => x.Producto).WithMany().HasForeignKey(c => c.IdProducto).WillCascadeOnDelete(false);
            this.HasRequired(x => x.UnidadMedida).WithMany().HasForeignKey(c => c.IdUnidadMedida).WillCascadeOnDelete(false);
        }
    }
}
