/*
 * Maps FacturaCompraDetalleTexto to the COM schema, and each row must belong to one
 * FacturaCompraCabeceraTexto.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class FacturaCompraDetalleTextoConfig : EntityTypeConfiguration<FacturaCompraDetalleTexto>
    {
        public FacturaCompraDetalleTextoConfig()
        {
            ToTable("FacturaCompraDetalleTexto", "COM");

            HasKey(x => x.IdFacturaCompraDetalleTexto);

            // WithMany() without a lambda gives the header no collection of these rows, so they
            // must be queried by IdFacturaCompraCabeceraTexto.
            HasRequired(x => x.FacturaCompraCabeceraTexto).WithMany().HasForeignKey(c => c.IdFacturaCompraCabeceraTexto).WillCascadeOnDelete(false);
        }
    }
}
