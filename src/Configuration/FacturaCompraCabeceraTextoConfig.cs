/*
 * Maps FacturaCompraCabeceraTexto to the COM schema. Each row requires a ConsultaArchivosSri, an
 * Empresa and a TipoDocumento, and has four optional references.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class FacturaCompraCabeceraTextoConfig : EntityTypeConfiguration<FacturaCompraCabeceraTexto>
    {
        public FacturaCompraCabeceraTextoConfig()
        {
            ToTable("FacturaCompraCabeceraTexto", "COM");

            HasKey(x => x.IdFacturaCompraCabeceraTexto);

            // Each row hangs off a ConsultaArchivosSri record, and that record cannot be deleted
            // while such rows still reference it.
            HasRequired(x => x.ConsultaArchivosSri).WithMany().HasForeignKey(c => c.IdConsultaArchivosSri).WillCascadeOnDelete(false);
            HasRequired(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
            HasOptional(x => x.GastosPersonales).WithMany().HasForeignKey(c => c.IdGastosPersonales).WillCascadeOnDelete(false);
            HasOptional(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
            // The PuntoVenta navigation is keyed by IdPuntoEmision, not IdPuntoVenta, so set
            // IdPuntoEmision when linking a PuntoVenta.
            HasOptional(x => x.PuntoVenta).WithMany().HasForeignKey(c => c.IdPuntoEmision).WillCascadeOnDelete(false);
            HasOptional(x => x.SustentoTributario).WithMany().HasForeignKey(c => c.IdSustentoTributario).WillCascadeOnDelete(false);
        }
    }
}
