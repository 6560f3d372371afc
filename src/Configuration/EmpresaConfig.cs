/*
 * Maps Empresa to table CAT.Empresa keyed by IdEmpresa and attaches four optional lookups through
 * nullable foreign keys, none with cascade delete.
 */
using System.Data.Entity.ModelConfiguration;
using AgricolaData.Entities;


namespace AgricolaData.Configuration
{
    public class EmpresaConfig : EntityTypeConfiguration<Empresa>
    {
        public EmpresaConfig()
        {
            ToTable("Empresa", "CAT");
            HasKey(x => x.IdEmpresa);

            // HasOptional lets a company exist with no Regimen, ActividadEconomica, TipoExportador
            // or ContribuyenteRimpe, and WithMany() with no argument adds no back-collection on
            // the lookup side.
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

            // The navigation and its key property have different names here, so the key is named
            // explicitly.
            HasOptional(x => x.ContribuyenteRimpe)
            .WithMany()
            .HasForeignKey(c => c.IdTipoContribuyenteRimpe)
            .WillCascadeOnDelete(false);
        }
    }
}
