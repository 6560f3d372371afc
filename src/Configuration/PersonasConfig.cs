/*
 * Maps Persona to table CONF.Persona keyed by IdPersona and wires its lookups: TipoPersona and
 * Empresa are required, while Regimen, ActividadEconomica, TipoExportador, ContribuyenteRimpe and
 * TipoIdentificacion are optional and nullable. Cascade delete is off on every link, so a
 * referenced company or lookup row cannot be deleted while a persona still points at it.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class PersonasConfig : EntityTypeConfiguration<Persona>
    {
        public PersonasConfig()
        {
            ToTable("Persona", "CONF");
            HasKey(x => x.IdPersona);


            // The key property is IdTipoTipoPersona, not IdTipoPersona, so renaming it on the
            // entity means changing this line too.
            HasRequired(x => x.TipoPersona)
             .WithMany()
             .HasForeignKey(c => c.IdTipoTipoPersona)
             .WillCascadeOnDelete(false);

            HasRequired(x => x.Empresa)
            .WithMany()
            .HasForeignKey(c => c.IdEmpresa)
            .WillCascadeOnDelete(false);

            HasOptional(x => x.Regimen)
            .WithMany()
            .HasForeignKey(c => c.IdRegimen)
            .WillCascadeOnDelete(false);

            HasOptional(x => x.ActividadEconomica)
            .WithMany()
            .HasForeignKey(c => c.IdActividadEconomica)
            .WillCascadeOnDelete(false);


            HasOptional(x => x.TipoExportador)
            .WithMany()
            .HasForeignKey(c => c.IdTipoExportador)
            .WillCascadeOnDelete(false);

            HasOptional(x => x.ContribuyenteRimpe)
            .WithMany()
            .HasForeignKey(c => c.IdTipoContribuyenteRimpe)
            .WillCascadeOnDelete(false);


            HasOptional(x => x.TipoIdentificacion)
            .WithMany()
            .HasForeignKey(c => c.IdTipoIdentificacion)
            .WillCascadeOnDelete(false);

        }
    }
}
