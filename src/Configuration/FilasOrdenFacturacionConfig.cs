/*
 * Maps FilasOrdenFacturacion rows to the APP schema table of the same name, each belonging to one
 * OrdenFacturacion.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class FilasOrdenFacturacionConfig : EntityTypeConfiguration<FilasOrdenFacturacion>
    {
        public FilasOrdenFacturacionConfig()
        {
            ToTable(nameof(FilasOrdenFacturacion), "APP");
            HasKey(x => x.IdFilaOrdenFacturacion);

            // Four decimal places here, not the six used for document amounts, so a value such as
            // 12.34567 does not fit this scale exactly.
            Property(x => x.Total).HasPrecision(20, 4);
            Property(x => x.ValorUnitario).HasPrecision(20, 4);

            HasRequired(x => x.OrdenFacturacion).WithMany().HasForeignKey(c => c.IdOrdenFacturacion).WillCascadeOnDelete(false);
        }
    }
}
