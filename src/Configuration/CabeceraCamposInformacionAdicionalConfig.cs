/*
 * Maps CabeceraCamposInformacionAdicional to table CONT.CabeceraCamposInformacionAdicional, keyed
 * on its Id and linked to exactly one CamposInformacionAdicional and one TipoDocumento.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class CabeceraCamposInformacionAdicionalConfig : EntityTypeConfiguration<CabeceraCamposInformacionAdicional>
    {
        public CabeceraCamposInformacionAdicionalConfig()
        {
            ToTable("CabeceraCamposInformacionAdicional", "CONT");

            HasKey(x => x.IdCabeceraCamposInformacionAdicional);

            // Required links give non-nullable foreign keys, and with cascade off a referenced row
            // cannot be deleted while a row here still points at it.
            HasRequired(x => x.CamposInformacionAdicional).WithMany().HasForeignKey(c => c.IdCamposInformacionAdicional).WillCascadeOnDelete(false);
            HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
        }
    }
}
