/*
 * Maps TbrutasXml to the FAC schema table of the same name, keyed by Id.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;

namespace AgricolaData.Configuration
{
    public class TbrutasXmlConfig : EntityTypeConfiguration<TbrutasXml>
    {
        public TbrutasXmlConfig()
        {
            ToTable(nameof(TbrutasXml), "FAC");
            HasKey(x => x.Id);
        }
    }
}
