/*
 * Maps reimbursement invoice item lines to CONT.DocumentoFacturaReembolsoDetalle, storing price,
 * discount and totals as decimal(20,6). Each line links to its header, an optional product and a
 * required unit of measure.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class DocumentoFacturaReembolsoDetalleConfig : EntityTypeConfiguration<DocumentoFacturaReembolsoDetalle>
    {
        public DocumentoFacturaReembolsoDetalleConfig()
        {
            ToTable("DocumentoFacturaReembolsoDetalle", "CONT");
            HasKey(x => x.IdDocumentoFacturaReembolsoCabeceraDetalle);
            Property(x => x.Precio).HasPrecision(20, 6);
            Property(x => x.Descuento).HasPrecision(20, 6);
            Property(x => x.SubTotal).HasPrecision(20, 6);
            Property(x => x.Total).HasPrecision(20, 6);
            Property(x => x.ValorDescuento).HasPrecision(20, 6);

            // WithMany() gives the header no collection of these lines, so they are found by
            // querying on IdDocumentoFacturaReembolsoCabecera.
            HasRequired(x => x.DocumentoCabecera).WithMany().HasForeignKey(c => c.IdDocumentoFacturaReembolsoCabecera).WillCascadeOnDelete(false);
            HasOptional(x => x.Producto).WithMany().HasForeignKey(c => c.IdProducto).WillCascadeOnDelete(false);
            HasRequired(x => x.UnidadMedida).WithMany().HasForeignKey(c => c.IdUnidadMedida).WillCascadeOnDelete(false);
        }
    }
}
