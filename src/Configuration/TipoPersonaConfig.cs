/*
 * Maps TipoPersona to table CONF.TipoPersona with IdTipoPersona as primary key; Persona requires
 * one.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class TipoPersonaConfig : EntityTypeConfiguration<TipoPersona>
    {
        public TipoPersonaConfig()
        {
            ToTable("TipoPersona", "CONF");
            HasKey(x => x.IdTipoPersona);

 


        }
    }
}
