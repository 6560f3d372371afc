/*
 * Maps the remission-guide header entity to table CONT.DocumentoGuiaRemisionCabecera through the
 * EF6 fluent API. Eight references become foreign-key columns, six required and two optional, and
 * every one has cascade delete switched off.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class DocumentoGuiaRemisionCabeceraConfig : EntityTypeConfiguration<DocumentoGuiaRemisionCabecera>
    {
        public DocumentoGuiaRemisionCabeceraConfig()
        {
            ToTable("DocumentoGuiaRemisionCabecera", "CONT");
            HasKey(x => x.IdDocumentoaGuiRemisionCabecera);
            // Required links get non-nullable keys and EF6 cascades deletes on them by default;
            // false means deleting a carrier that guides still reference is refused by the
            // database instead.
            this.HasRequired(x => x.Transportista).WithMany().HasForeignKey(c => c.IdTransportista).WillCascadeOnDelete(false);
            this.HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
            this.HasRequired(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            this.HasRequired(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
            this.HasRequired(x => x.PuntoVenta).WithMany().HasForeignKey(c => c.IdPuntoVenta).WillCascadeOnDelete(false);
            // Optional, so IdTipoDocumentoDocumentoRelacionado is nullable and a guide can be
            // saved with no related document type.
            this.HasOptional(x => x.TipoDocumentoDocumentoRelacionado).WithMany().HasForeignKey(c => c.IdTipoDocumentoDocumentoRelacionado).WillCascadeOnDelete(false);
            this.HasRequired(x => x.Persona).WithMany().HasForeignKey(c => c.IdPersona).WillCascadeOnDelete(false);
            this.HasOptional(x => x.EstablecimientoDestino).WithMany().HasForeignKey(c => c.IdEstablecimientoDestino).WillCascadeOnDelete(false);
        }


    }
}
