/*
 * Maps CONT.ImpuestoByDate, where each row requires both a Producto and an Impuesto. Neither link
 * cascades, so these rows block deleting the product or tax they use.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class ImpuestoByDateConfig : EntityTypeConfiguration<ImpuestoByDate>
    {
        public ImpuestoByDateConfig()
        {
            ToTable("ImpuestoByDate", "CONT");
            HasKey(x => x.IdImpuestoByDate);

            HasRequired(x => x.Producto).WithMany().HasForeignKey(c => c.IdProducto).WillCascadeOnDelete(false);
            HasRequired(x => x.Impuesto).WithMany().HasForeignKey(c => c.IdImpuesto).WillCascadeOnDelete(false);
        }
    }
}
