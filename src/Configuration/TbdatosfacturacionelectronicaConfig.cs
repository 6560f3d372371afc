/*
 * Maps Tbdatosfacturacionelectronica to the FAC schema table with the same name, using the plain
 * Id property as its key.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class TbdatosfacturacionelectronicaConfig : EntityTypeConfiguration<Tbdatosfacturacionelectronica>
    {
        public TbdatosfacturacionelectronicaConfig()
        {
            ToTable(nameof(Tbdatosfacturacionelectronica), "FAC");
            HasKey(x => x.Id);
        }
    }
}
