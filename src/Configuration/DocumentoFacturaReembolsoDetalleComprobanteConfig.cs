/*
 * Maps the per-tax lines of reimbursement invoices to
 * CONT.DocumentoFacturaReembolsoDetalleComprobante, storing base and tax amounts as decimal(20,6).
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class DocumentoFacturaReembolsoDetalleComprobanteConfig : EntityTypeConfiguration<DocumentoFacturaReembolsoDetalleComprobante>
    {
        public DocumentoFacturaReembolsoDetalleComprobanteConfig()
        {
            ToTable("DocumentoFacturaReembolsoDetalleComprobante", "CONT");
            HasKey(x => x.IdDocumentoFacturaReembolsoDetalleComprobante);
            Property(x => x.BaseImponible).HasPrecision(20, 6);
            Property(x => x.TotalImpuestoReembolso).HasPrecision(20, 6);

            // Names the header's documentoFacturaReembolsoDetalles collection, which EF fills with
            // these rows. Because cascade is off, these rows must be removed before their header.
            HasRequired(x => x.DocumentoCabecera)
                .WithMany(e => e.documentoFacturaReembolsoDetalles)
                .HasForeignKey(c => c.IdDocumentoFacturaReembolsoCabecera)
                .WillCascadeOnDelete(false);

            HasRequired(x => x.Impuesto).WithMany().HasForeignKey(c => c.IdImpuesto).WillCascadeOnDelete(false);
        }
    }
}
