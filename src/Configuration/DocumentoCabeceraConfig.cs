/*
 * Maps document headers to CONT.DocumentoCabecera by setting the key, fixing every money and
 * percentage column at decimal(20,6), and linking the header to its reference tables. Persona and
 * TipoDocumento are required links, while the other eight are optional, nullable foreign keys. No
 * link cascades, so the database blocks deleting a referenced row while a header still points at
 * it, instead of deleting the header too.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class DocumentoCabeceraConfig : EntityTypeConfiguration<DocumentoCabecera>
    {
        public DocumentoCabeceraConfig()
        {
            ToTable("DocumentoCabecera", "CONT");
            HasKey(x => x.IdDocumentoCabecera);
            // Precision 20 and scale 6 allow up to 14 digits before the point and 6 after, so
            // 12345678901234.123456 fits. PorcentajeDescuento below uses the same scale, so a rate
            // of 12.5 is stored as 12.500000.
            Property(x => x.ComprobantevSubtotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevIvatotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotal0).HasPrecision(20, 6);
            Property(x => x.ComprobantevTotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotal12).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotalNoIva).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotalExcento).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubSinImpuesto).HasPrecision(20, 6);
            Property(x => x.PorcentajeDescuento).HasPrecision(20, 6);

            // WithMany() with no argument gives Persona and TipoDocumento no collection back to
            // headers, so the relation is navigable only from the header side.
            HasRequired(x => x.Persona).WithMany().HasForeignKey(c => c.IdPersona).WillCascadeOnDelete(false);
            HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
            HasOptional(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            HasOptional(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
            HasOptional(x => x.PuntoVenta).WithMany().HasForeignKey(c => c.IdPuntoVenta).WillCascadeOnDelete(false);
            HasOptional(x => x.FormaPago).WithMany().HasForeignKey(c => c.IdFormaPago).WillCascadeOnDelete(false);
            HasOptional(x => x.Regimen).WithMany().HasForeignKey(c => c.IdRegimen).WillCascadeOnDelete(false);
            HasOptional(x => x.PersonaReceptor).WithMany().HasForeignKey(c => c.IdPersonaReceptor).WillCascadeOnDelete(false);
            HasOptional(x => x.EmpresaReceptora).WithMany().HasForeignKey(c => c.IdEmpresaReceptora).WillCascadeOnDelete(false);
            HasOptional(x => x.ImpuestoOrdenFacturacion).WithMany().HasForeignKey(c => c.IdImpuestoOrdenFacturacion).WillCascadeOnDelete(false);
        }
    }
}
