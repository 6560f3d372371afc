/*
 * Maps ArchivoP12Dto to the FAC schema table named after the class, with IdArchivoP12 as its
 * primary key.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class ArchivoP12DtoConfig : EntityTypeConfiguration<ArchivoP12Dto>
    {
        public ArchivoP12DtoConfig()
        {
            ToTable(nameof(ArchivoP12Dto), "FAC");
            HasKey(x => x.IdArchivoP12);
        }
    }
}
