/*
 * Maps FormaPago to table CAT.FormaPago with IdFormaPago as primary key and no relationships
 * declared.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class FormaPagoConfig : EntityTypeConfiguration<FormaPago>
    {
        public FormaPagoConfig()
        {
            ToTable("FormaPago", "CAT");
            HasKey(x => x.IdFormaPago);

        }
    }
}
