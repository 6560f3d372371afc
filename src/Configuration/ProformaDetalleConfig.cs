/*
 * Maps proforma lines to table CONT.ProformaDetalle with decimal(20,6) price, discount and totals,
 * a required header and unit of measure, and an optional product.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class ProformaDetalleConfig : EntityTypeConfiguration<ProformaDetalle>
    {
        public ProformaDetalleConfig()
        {
            ToTable("ProformaDetalle", "CONT");
            HasKey(x => x.IdProformaDetalle);
            Property(x => x.Precio).HasPrecision(20, 6);
            Property(x => x.Descuento).HasPrecision(20, 6);
            Property(x => x.SubTotal).HasPrecision(20, 6);
            Property(x => x.Total).HasPrecision(20, 6);
            Property(x => x.ValorDescuento).HasPrecision(20, 6);
            // WithMany() with no argument maps no inverse collection on the header for this link,
            // and cascade off blocks deleting a header that still has lines.
            this.HasRequired(x => x.ProformaCabecera).WithMany().HasForeignKey(c => c.IdProformaCabecera).WillCascadeOnDelete(false);
            this.HasOptional(x => x.Producto).WithMany().HasForeignKey(c => c.IdProducto).WillCascadeOnDelete(false);
            this.HasRequired(x => x.UnidadMedida).WithMany().HasForeignKey(c => c.IdUnidadMedida).WillCascadeOnDelete(false);
        }
    }
}
