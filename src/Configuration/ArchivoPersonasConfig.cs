/*
 * Maps ArchivoPersonas rows to the APP schema table of the same name, keyed by
 * IdFilaArchivoPersona.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class ArchivoPersonasConfig : EntityTypeConfiguration<ArchivoPersonas>
    {
        public ArchivoPersonasConfig()
        {
            ToTable(nameof(ArchivoPersonas), "APP");
            HasKey(x => x.IdFilaArchivoPersona);
            // Every row must reference an Empresa through IdEmpresa, and deleting that Empresa is
            // not cascaded to these rows.
            HasRequired(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
        }
    }
}
