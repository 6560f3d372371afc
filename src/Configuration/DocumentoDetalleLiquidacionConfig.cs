/*
 * Maps DocumentoDetalleLiquidacion rows to the CONT schema, with each row belonging to one
 * DocumentoCabeceraLiquidacion and one UnidadMedida and an optional Producto.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class DocumentoDetalleLiquidacionConfig : EntityTypeConfiguration<DocumentoDetalleLiquidacion>
    {
        public DocumentoDetalleLiquidacionConfig()
        {
            ToTable("DocumentoDetalleLiquidacion", "CONT");

            HasKey(x => x.IdDocumentoDetalleLiquidacion);

            // The price, discount and amount columns use decimal(20,6), the same precision set on
            // DocumentoCabeceraLiquidacion's amounts.
            Property(x => x.Precio).HasPrecision(20, 6);
            Property(x => x.Descuento).HasPrecision(20, 6);
            Property(x => x.ValorDescuento).HasPrecision(20, 6);
            Property(x => x.SubTotal).HasPrecision(20, 6);
            Property(x => x.Total).HasPrecision(20, 6);

            // Naming the collection makes the relationship two-way, so
            // DocumentoDetalleLiquidaciones lists these rows. Because cascade is off, the rows
            // must be removed before their header can be deleted.
            HasRequired(x => x.DocumentoCabeceraLiquidacion).WithMany(c => c.DocumentoDetalleLiquidaciones).HasForeignKey(c => c.IdDocumentoCabeceraLiquidacion).WillCascadeOnDelete(false);
            HasOptional(x => x.Producto).WithMany().HasForeignKey(c => c.IdProducto).WillCascadeOnDelete(false);
            HasRequired(x => x.UnidadMedida).WithMany().HasForeignKey(c => c.IdUnidadMedida).WillCascadeOnDelete(false);
        }
    }
}
