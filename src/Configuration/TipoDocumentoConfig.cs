/*
 * Maps TipoDocumento to table CAT.TipoDocumento and lets a document type be scoped optionally to
 * an Empresa, Persona, Establecimiento and PuntoVenta, each through a nullable key without cascade
 * delete.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class TipoDocumentoConfig : EntityTypeConfiguration<TipoDocumento>
    {
        public TipoDocumentoConfig()
        {
            ToTable("TipoDocumento", "CAT");
            HasKey(x => x.IdTipoDocumento);

            //opcinoal
            HasOptional(x => x.Empresa)
            .WithMany()
            .HasForeignKey(c => c.IdEmpresa)
            .WillCascadeOnDelete(false);

            HasOptional(x => x.Persona)
            .WithMany()
            .HasForeignKey(c => c.IdPersona)
            .WillCascadeOnDelete(false);

            // The four links are independent, so the mapping does not require the chosen
            // PuntoVenta to belong to the chosen Establecimiento.
            HasOptional(x => x.Establecimiento)
            .WithMany()
            .HasForeignKey(c => c.IdEstablecimiento)
            .WillCascadeOnDelete(false);

            HasOptional(x => x.PuntoVenta)
            .WithMany()
            .HasForeignKey(c => c.IdPuntoVenta)
            .WillCascadeOnDelete(false);



        }

    }
}
