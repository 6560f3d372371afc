/*
 * Seeds the security data after migrations are applied. Seed first points HttpContext.Current at
 * the configuration's stored context, then writes the SEG system row using the stored audit user
 * id, then the four fixed roles. Each step matches rows by Codigo through AddOrUpdate and calls
 * SaveChanges itself. As a result, the system row is committed before any role is written, and
 * rerunning Seed updates the existing rows instead of adding duplicates.
 */
namespace AgricolaData.Migrations
{
    using Agricola.Seguridad;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using System.Web;
    using Agricola.Seguridad.Generales.Parametros;
    using Base.Infraestructure.Data.Domain;
    using AgricolaData;
    using Microsoft.AspNetCore.Http.Features;

    internal sealed partial class Configuration : DbMigrationsConfiguration<AgricolaData.ApplicationDbContext>
    {
        public Configuration()
        {
            // Schema changes reach the database only through explicit migrations such as
            // JALVOTEC_000001, never inferred from the model.
            AutomaticMigrationsEnabled = false;
        }

        /// <summary>
        /// Upserts the single Sistema row whose Codigo is "SEG" and stores auditUserId as its
        /// AuditoriaUsuarioId. The match is on Codigo alone, so a rerun finds the existing SEG row
        /// and overwrites its fields with these values, including FechaCreacion with this run's
        /// DateTime.Now.
        /// </summary>
        private void _Sistemas(ApplicationDbContext context, int auditUserId)
        {
            context.Set<Sistema>().AddOrUpdate(e => new { e.Codigo },
                new Sistema()
                {
                    Codigo = "SEG",
                    Nombre = "Seguridad",
                    Descripcion = "Seguridad",
                    Estado = true,
                    FechaCreacion = DateTime.Now,
                    AuditoriaUsuarioId = auditUserId
                }
            );

            // Commits the system row by itself, so a later failure while saving the roles does not
            // roll it back.
            context.SaveChanges();
        }

        private void _Roles(ApplicationDbContext context)
        {
            // A local helper that gives each role a fresh Id from KeyGenerator.GetUniqueKey,
            // because Rol keys are strings set here by the code.
            string CreateNewId()
            {
                return AgricolaData.Helpers.KeyGenerator.GetUniqueKey();
            }

            // The four roles differ only in Codigo, which also fills Nombre and Descripcion.
            // Unlike Sistema, each role sets EstadoRegistro and carries no audit user id.
            context.Set<Rol>().AddOrUpdate(
                rol => new { rol.Codigo },
                new Rol()
                {
                    Id = CreateNewId(),
                    Codigo = "EJECUTIVO",
                    Nombre = "EJECUTIVO",
                    Descripcion = "EJECUTIVO",
                    Estado = true,
                    EstadoRegistro = true,
                    FechaCreacion = DateTime.Now
                }
            );

            context.Set<Rol>().AddOrUpdate(
                rol => new { rol.Codigo },
                new Rol()
                {
                    Id = CreateNewId(),
                    Codigo = "SUPERVISOR",
                    Nombre = "SUPERVISOR",
                    Descripcion = "SUPERVISOR",
                    Estado = true,
                    EstadoRegistro = true,
                    FechaCreacion = DateTime.Now
                }
            );

            context.Set<Rol>().AddOrUpdate(
                rol => new { rol.Codigo },
                new Rol()
                {
                    Id = CreateNewId(),
                    Codigo = "LABORATORIO",
                    Nombre = "LABORATORIO",
                    Descripcion = "LABORATORIO",
                    Estado = true,
                    EstadoRegistro = true,
                    FechaCreacion = DateTime.Now
                }
            );

            context.Set<Rol>().AddOrUpdate(
                rol => new { rol.Codigo },
                new Rol()
                {
                    Id = CreateNewId(),
                    Codigo = "ADMINISTRADOR",
                    Nombre = "ADMINISTRADOR",
                    Descripcion = "ADMINISTRADOR",
                    Estado = true,
                    EstadoRegistro = true,
                    FechaCreacion = DateTime.Now
                }
            );

            // One SaveChanges writes all four roles together.
            context.SaveChanges();
        }

        protected override void Seed(ApplicationDbContext context)
        {
            // Nothing assigns _httpContext, so HttpContext.Current is null while the seeding
            // steps run.
            HttpContext.Current = this._httpContext;

            #region Sistemas          
            // Uses the audit user id held on this configuration, so the seeded Sistema row is
            // attributed to that user.
            this._Sistemas(context, this._auditoriaUsuarioId);
            #endregion

            #region Roles

            this._Roles(context);

            #endregion

            base.Seed(context);
        }


    }
}
