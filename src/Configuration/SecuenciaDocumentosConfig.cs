/*
 * Maps SecuenciaDocumentos to the CONF schema; each row must name an Empresa and a TipoDocumento,
 * and may also reference a Persona, Establecimiento or PuntoVenta.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class SecuenciaDocumentosConfig : EntityTypeConfiguration<SecuenciaDocumentos>
    {
        public SecuenciaDocumentosConfig()
        {
            ToTable(nameof(SecuenciaDocumentos), "CONF");
            HasKey(x => x.IdSecuenciaDocumento);
            HasRequired(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            // Optional keys give nullable columns, and none of the five links cascades on delete.
            HasOptional(x => x.Persona).WithMany().HasForeignKey(c => c.IdPersona).WillCascadeOnDelete(false);
            HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
            HasOptional(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
            HasOptional(x => x.PuntoVenta).WithMany().HasForeignKey(c => c.IdPuntoVenta).WillCascadeOnDelete(false);
        }
    }
}
