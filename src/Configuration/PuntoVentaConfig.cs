/*
 * Maps PuntoVenta to table CONF.PuntoVenta; every point of sale must belong to one
 * Establecimiento.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class PuntoVentaConfig : EntityTypeConfiguration<PuntoVenta>
    {
        public PuntoVentaConfig()
        {
            ToTable("PuntoVenta", "CONF");
            HasKey(x => x.IdPuntoVenta);

            HasRequired(x => x.Establecimiento)
            .WithMany()
            .HasForeignKey(c => c.IdEstablecimiento)
            .WillCascadeOnDelete(false);

            // This optional Empresa link is separate from the establishment's own IdEmpresa, and
            // nothing here forces them to match.
            HasOptional(x => x.Empresa)
            .WithMany()
            .HasForeignKey(c => c.IdEmpresa)
            .WillCascadeOnDelete(false);
        }
    }
}
