/*
 * Gives reimbursement invoice headers the same money columns and reference links as document
 * headers. It adds three required links of its own: identification type, person type and
 * reimbursement document type. All thirteen relations have cascade delete turned off, so a catalog
 * row that a header still uses cannot be deleted out from under it.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    /// <summary>
    /// Maps reimbursement invoice headers to CONT.DocumentoFacturaReembolso.
    /// </summary>
    public class DocumentoFacturaReembolsoCabeceraConfig : EntityTypeConfiguration<DocumentoFacturaReembolsoCabecera>
    {
        public DocumentoFacturaReembolsoCabeceraConfig()
        {
            ToTable("DocumentoFacturaReembolso", "CONT");
            HasKey(x => x.IdDocumentoFacturaReembolsoCabecera);
            // Each decimal(20,6) column matches the document header mapping, so an amount that
            // fits one table fits the other with the same six decimal places.
            Property(x => x.ComprobantevSubtotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevIvatotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotal0).HasPrecision(20, 6);
            Property(x => x.ComprobantevTotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotal12).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotalNoIva).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotalExcento).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubSinImpuesto).HasPrecision(20, 6);
            Property(x => x.PorcentajeDescuento).HasPrecision(20, 6);

            HasRequired(x => x.Persona).WithMany().HasForeignKey(c => c.IdPersona).WillCascadeOnDelete(false);
            HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
            HasOptional(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            HasOptional(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
            HasOptional(x => x.PuntoVenta).WithMany().HasForeignKey(c => c.IdPuntoVenta).WillCascadeOnDelete(false);
            HasOptional(x => x.FormaPago).WithMany().HasForeignKey(c => c.IdFormaPago).WillCascadeOnDelete(false);
            HasOptional(x => x.Regimen).WithMany().HasForeignKey(c => c.IdRegimen).WillCascadeOnDelete(false);
            HasOptional(x => x.PersonaReceptor).WithMany().HasForeignKey(c => c.IdPersonaReceptor).WillCascadeOnDelete(false);
            HasOptional(x => x.EmpresaReceptora).WithMany().HasForeignKey(c => c.IdEmpresaReceptora).WillCascadeOnDelete(false);
            // Required link, so IdTipoIdentificacion must hold an existing TipoIdentificacion key
            // before the header can be saved.
            HasRequired(x => x.TipoIdentificacion).WithMany().HasForeignKey(c => c.IdTipoIdentificacion).WillCascadeOnDelete(false);
            // The foreign key property for TipoPersona is IdTipoTipoPersona, so that property is
            // the one that must be set to change the person type.
            HasRequired(x => x.TipoPersona).WithMany().HasForeignKey(c => c.IdTipoTipoPersona).WillCascadeOnDelete(false);
            // TipoDocumentoReembolso is linked through IdTipoDocumentoObjetoRetencion, so code
            // setting the reimbursement document type must set that property.
            HasRequired(x => x.TipoDocumentoReembolso).WithMany().HasForeignKey(c => c.IdTipoDocumentoObjetoRetencion).WillCascadeOnDelete(false);
            // Optional, as on document headers, so a null IdImpuestoOrdenFacturacion is allowed.
            HasOptional(x => x.ImpuestoOrdenFacturacion).WithMany().HasForeignKey(c => c.IdImpuestoOrdenFacturacion).WillCascadeOnDelete(false);
        }
    }
}
