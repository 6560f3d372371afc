/*
 * Maps the debit-note header to table CONT.NotaDebitoCabecera with the same decimal(20,6) amounts
 * and nullable company, establishment, point of sale, payment form and regime as the credit-note
 * header. It adds a required tax reference and an optional type for the modified document. Cascade
 * delete is off on all nine links.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class NotaDebitoCabeceraConfig : EntityTypeConfiguration<NotaDebitoCabecera>
    {
        public NotaDebitoCabeceraConfig()
        {
            ToTable("NotaDebitoCabecera", "CONT");
            HasKey(x => x.IdNotaDebitoCabecera);
            // Each amount column holds up to 14 integer and 6 fractional digits; for example,
            // 1234.5678901 has one decimal too many for the column.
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
            // Unlike the credit note, a debit note must reference a tax row, so IdImpuesto is
            // non-nullable.
            this.HasRequired(x => x.Impuesto).WithMany().HasForeignKey(c => c.IdImpuesto).WillCascadeOnDelete(false);
            this.HasOptional(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            this.HasOptional(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
            this.HasOptional(x => x.PuntoVenta).WithMany().HasForeignKey(c => c.IdPuntoVenta).WillCascadeOnDelete(false);
            this.HasOptional(x => x.FormaPago).WithMany().HasForeignKey(c => c.IdFormaPago).WillCascadeOnDelete(false);
            this.HasOptional(x => x.Regimen).WithMany().HasForeignKey(c => c.IdRegimen).WillCascadeOnDelete(false);
            // A nullable IdTipoDocumentoModifica lets a note be saved without the type of the
            // document it modifies.
            this.HasOptional(x => x.TipoDocumentoModifica).WithMany().HasForeignKey(c => c.IdTipoDocumentoModifica).WillCascadeOnDelete(false);
        }
    }
}
