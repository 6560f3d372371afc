/*
 * Maps the identification-type catalog to table CAT.TipoIdentificacion keyed on
 * IdTipoIdentificacion, with no relationships of its own.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class TipoIdentificacionConfig : EntityTypeConfiguration<TipoIdentificacion>
    {
        public TipoIdentificacionConfig()
        {
            ToTable("TipoIdentificacion", "CAT");
            HasKey(x => x.IdTipoIdentificacion);
        }
    }
}
