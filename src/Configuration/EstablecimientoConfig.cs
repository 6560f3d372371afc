/*
 * Maps Establecimiento keyed by IdEstablecimiento, with one optional, non-cascading link to
 * Empresa through IdEmpresa.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class EstablecimientoConfig : EntityTypeConfiguration<Establecimiento>
    {
        public EstablecimientoConfig()
        {
            // Establecimiento and PuntoVenta live in the CONF schema, not CAT.
            ToTable("Establecimiento", "CONF");
            HasKey(x => x.IdEstablecimiento);


            // Optional, so an establishment row may have a null IdEmpresa.
            HasOptional(x => x.Empresa)
            .WithMany()
            .HasForeignKey(c => c.IdEmpresa)
            .WillCascadeOnDelete(false);

        }
    }
}
