/*
 * Maps ProformaCabecera headers to the CONT schema, giving their totals and discount percentage a
 * fixed decimal scale and linking them to the same lookups as FacturaCabecera: required Persona,
 * TipoDocumento and Empresa, and optional FormaPago, Establecimiento, PuntoVenta and
 * DocumentoCabecera.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class ProformaCabeceraConfig : EntityTypeConfiguration<ProformaCabecera>
    {
        public ProformaCabeceraConfig()
        {
            ToTable(nameof(ProformaCabecera), "CONT");
            HasKey(x => x.IdProformaCabecera);

            // Every amount uses decimal(20, 6), the scale DocumentoDetalle uses, so both can hold
            // the same amounts; a total of 1234.5678901 has seven decimals and does not fit
            // exactly.
            Property(x => x.ComprobantevSubtotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevIvatotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotal0).HasPrecision(20, 6);
            Property(x => x.ComprobantevTotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotal12).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotalNoIva).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotalExcento).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubSinImpuesto).HasPrecision(20, 6);
            // PorcentajeDescuento shares that scale, so a percentage of 12.5 is stored as
            // 12.500000.
            Property(x => x.PorcentajeDescuento).HasPrecision(20, 6);

            // Cascade delete is off on all seven links, so deleting a referenced row is not
            // carried to the proformas.
            HasRequired(x => x.Persona).WithMany().HasForeignKey(c => c.IdPersona).WillCascadeOnDelete(false);
            HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
            HasRequired(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            HasOptional(x => x.FormaPago).WithMany().HasForeignKey(c => c.IdFormaPago).WillCascadeOnDelete(false);
            HasOptional(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
            HasOptional(x => x.PuntoVenta).WithMany().HasForeignKey(c => c.IdPuntoVenta).WillCascadeOnDelete(false);
            // IdDocumentoCabecera is nullable, so a proforma can exist without a
            // DocumentoCabecera.
            HasOptional(x => x.DocumentoCabecera).WithMany().HasForeignKey(c => c.IdDocumentoCabecera).WillCascadeOnDelete(false);
        }
    }
}
