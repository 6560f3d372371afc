/*
 * Maps DocumentoCabeceraRetencion to the CONT schema with the same pattern as
 * DocumentoCabeceraLiquidacion: a fixed-precision total, two required links and eight optional
 * ones, none of which cascade. Its lines attach through the DocumentoDetalleRetenciones
 * collection, which is configured in DocumentoDetalleRetencionConfig.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class DocumentoCabeceraRetencionConfig : EntityTypeConfiguration<DocumentoCabeceraRetencion>
    {
        public DocumentoCabeceraRetencionConfig()
        {
            ToTable("DocumentoCabeceraRetencion", "CONT");

            HasKey(x => x.IdDocumentoCabeceraRetencion);

            // TotalValorRetenido is stored as decimal(20,6), which allows up to 14 integer digits
            // and 6 decimals.
            Property(x => x.TotalValorRetenido).HasPrecision(20, 6);

            HasRequired(x => x.Persona).WithMany().HasForeignKey(c => c.IdPersona).WillCascadeOnDelete(false);
            HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
            HasOptional(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            HasOptional(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
            HasOptional(x => x.PuntoVenta).WithMany().HasForeignKey(c => c.IdPuntoVenta).WillCascadeOnDelete(false);
            HasOptional(x => x.Regimen).WithMany().HasForeignKey(c => c.IdRegimen).WillCascadeOnDelete(false);
            // This reference is separate from the required TipoDocumento link and uses its own
            // nullable column, IdTipoDocumentoObjetoRetencion.
            HasOptional(x => x.TipoDocumentoObjetoRetencion).WithMany().HasForeignKey(c => c.IdTipoDocumentoObjetoRetencion).WillCascadeOnDelete(false);
            HasOptional(x => x.TiposEmision).WithMany().HasForeignKey(c => c.IdTiposEmision).WillCascadeOnDelete(false);
            HasOptional(x => x.PersonaReceptor).WithMany().HasForeignKey(c => c.IdPersonaReceptor).WillCascadeOnDelete(false);
            HasOptional(x => x.EmpresaReceptora).WithMany().HasForeignKey(c => c.IdEmpresaReceptora).WillCascadeOnDelete(false);
        }
    }
}
