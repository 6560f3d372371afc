/*
 * Maps FacturaCabecera headers to the CONT schema and declares their seven foreign keys: Persona,
 * TipoDocumento and Empresa are required, while DocumentoCabecera, Establecimiento, PuntoVenta and
 * FormaPago may be absent.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class FacturaCabeceraConfig : EntityTypeConfiguration<FacturaCabecera>
    {
        public FacturaCabeceraConfig()
        {
            ToTable(nameof(FacturaCabecera), "CONT");
            HasKey(x => x.IdFacturaCabecera);

            // An optional link leaves its foreign key column nullable, so a header can be saved
            // without a DocumentoCabecera.
            HasOptional(x => x.DocumentoCabecera).WithMany().HasForeignKey(c => c.IdDocumentoCabecera).WillCascadeOnDelete(false);
            // Cascade delete is turned off on every link here, so removing a referenced row is not
            // carried to the headers.
            HasRequired(x => x.Persona).WithMany().HasForeignKey(c => c.IdPersona).WillCascadeOnDelete(false);
            HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
            HasRequired(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            HasOptional(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
            HasOptional(x => x.PuntoVenta).WithMany().HasForeignKey(c => c.IdPuntoVenta).WillCascadeOnDelete(false);
            HasOptional(x => x.FormaPago).WithMany().HasForeignKey(c => c.IdFormaPago).WillCascadeOnDelete(false);
        }
    }
}
