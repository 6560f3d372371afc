/*
 * Maps OrdenFacturacion to the APP schema; of its four lookups only Impuesto is required, so
 * TipoArticulo, Empresa and Regimen may be null.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class OrdenFacturacionConfig : EntityTypeConfiguration<OrdenFacturacion>
    {
        public OrdenFacturacionConfig()
        {
            ToTable(nameof(OrdenFacturacion), "APP");
            HasKey(x => x.IdOrdenFacturacion);
            HasOptional(x => x.TipoArticulo).WithMany().HasForeignKey(c => c.IdTipoArticulo).WillCascadeOnDelete(false);
            HasOptional(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            HasOptional(x => x.Regimen).WithMany().HasForeignKey(c => c.IdRegimen).WillCascadeOnDelete(false);
            // A required link makes IdImpuesto a non-null column, so an order cannot be saved
            // without an Impuesto.
            HasRequired(x => x.Impuesto).WithMany().HasForeignKey(c => c.IdImpuesto).WillCascadeOnDelete(false);
        }
    }
}
