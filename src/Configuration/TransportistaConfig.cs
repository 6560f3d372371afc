/*
 * Maps carriers to table CAT.Transportista; each carrier must belong to a company and may have an
 * identification type, and neither link cascades deletes.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class TransportistaConfig : EntityTypeConfiguration<Transportista>
    {
        public TransportistaConfig()
        {
            ToTable("Transportista", "CAT");
            HasKey(x => x.IdTransportista);
            this.HasRequired(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            this.HasOptional(x => x.TipoIdentificacion).WithMany().HasForeignKey(c => c.IdTipoIdentificacion).WillCascadeOnDelete(false);
        }
    }

}
