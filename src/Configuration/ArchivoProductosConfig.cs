/*
 * Maps ArchivoProductos rows to the APP schema table of the same name, keyed by
 * IdFilaArchivoProducto.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class ArchivoProductosConfig : EntityTypeConfiguration<ArchivoProductos>
    {
        public ArchivoProductosConfig()
        {
            ToTable(nameof(ArchivoProductos), "APP");
            HasKey(x => x.IdFilaArchivoProducto);
            // Every row must reference an Empresa through IdEmpresa, and deleting that Empresa is
            // not cascaded to these rows.
            HasRequired(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
        }
    }
}
