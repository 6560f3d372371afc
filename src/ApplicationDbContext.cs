using System.Data.Entity;
using Agricola.Seguridad.Generales.Parametros;
using Base.Infraestructure.Data.Domain;

namespace AgricolaData
{
    /// <summary>
    /// Context of the whole model. Its connection string is read by name from the caller's
    /// config file.
    /// </summary>
    public class ApplicationDbContext : DbContext
    {
        public ApplicationDbContext()
            : base("name=DefaultConnection")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Every EntityTypeConfiguration in AgricolaData.Configuration.
            modelBuilder.Configurations.AddFromAssembly(typeof(ApplicationDbContext).Assembly);

            // Seed entities of the security module.
            modelBuilder.Entity<Sistema>().ToTable("Sistema", "dbo");
            modelBuilder.Entity<Rol>().ToTable("Roles", "SGR");
        }
    }
}
