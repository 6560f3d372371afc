/*
 * Maps the credit-note header to table CONT.NotaCreditoCabecera. Its money amounts and discount
 * percentage are stored as decimal(20,6). It links to person, document type, company,
 * establishment, point of sale, payment form and regime, with cascade delete off on every link.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class NotaCreditoCabeceraConfig : EntityTypeConfiguration<NotaCreditoCabecera>
    {
        public NotaCreditoCabeceraConfig()
        {
            ToTable("NotaCreditoCabecera", "CONT");
            HasKey(x => x.IdNotaCreditoCabecera);
            // Precision 20 with scale 6 leaves 14 digits before the point, so
            // 99999999999999.999999 is the largest amount that fits, and a seventh decimal is not
            // kept.
            Property(x => x.ComprobantevSubtotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevIvatotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotal0).HasPrecision(20, 6);
            Property(x => x.ComprobantevTotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotal12).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotalNoIva).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotalExcento).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubSinImpuesto).HasPrecision(20, 6);
            Property(x => x.PorcentajeDescuento).HasPrecision(20, 6);
            this.HasRequired(x => x.Persona).WithMany().HasForeignKey(c => c.IdPersona).WillCascadeOnDelete(false);
            this.HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
            // Only Persona and TipoDocumento are required; from here on the keys are nullable, so
            // a note can be saved without company, establishment, point of sale, payment form or
            // regime.
            this.HasOptional(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            this.HasOptional(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
            this.HasOptional(x => x.PuntoVenta).WithMany().HasForeignKey(c => c.IdPuntoVenta).WillCascadeOnDelete(false);
            this.HasOptional(x => x.FormaPago).WithMany().HasForeignKey(c => c.IdFormaPago).WillCascadeOnDelete(false);
            this.HasOptional(x => x.Regimen).WithMany().HasForeignKey(c => c.IdRegimen).WillCascadeOnDelete(false);
        }
    }
}
