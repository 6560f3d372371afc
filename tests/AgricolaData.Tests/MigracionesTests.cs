/*
 * Checks that the migration chain builds the schema from an empty database and that its seed can
 * run twice without duplicating rows. It then saves and reloads a point of sale with its
 * establishment and company.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using Agricola.Seguridad.Generales.Parametros;
using AgricolaData.Entities;
using Base.Infraestructure.Data.Domain;
using Xunit;

namespace AgricolaData.Tests
{
    public class MigracionesTests
    {
        [Fact]
        public void LaCadenaLlevaUnaBaseVaciaALaUltimaMigracionYSiembraUnaSolaVez()
        {
            BaseDeDatos.Vacia();

            // Update applies every pending migration and then runs the configuration's Seed.
            var migrador = new DbMigrator(new Migrations.Configuration());
            migrador.Update();

            Assert.Contains("202507210208545_JALVOTEC_00.00.95", migrador.GetDatabaseMigrations());
            // 94 applied migrations and none pending mean the named migration above closes the
            // chain.
            Assert.Equal(94, migrador.GetDatabaseMigrations().Count());
            Assert.Empty(migrador.GetPendingMigrations());
            using (var db = new ApplicationDbContext())
            {
                Assert.Equal("Seguridad", db.Set<Sistema>().Single(s => s.Codigo == "SEG").Nombre);
                Assert.Equal(new[] { "ADMINISTRADOR", "EJECUTIVO", "LABORATORIO", "SUPERVISOR" },
                    db.Set<Rol>().Select(r => r.Codigo).OrderBy(c => c).ToArray());
            }

            // A second Update with nothing pending still runs Seed. The unchanged counts below
            // show the seed does not duplicate its system or its four roles.
            new DbMigrator(new Migrations.Configuration()).Update();

            using (var db = new ApplicationDbContext())
            {
                Assert.Equal(1, db.Set<Sistema>().Count());
                Assert.Equal(4, db.Set<Rol>().Count());
            }
        }

        [Fact]
        public void GuardaYLeeUnaEmpresaConSuEstablecimientoYPuntoDeVenta()
        {
            BaseDeDatos.CopiaMigrada();
            using (var db = new ApplicationDbContext())
            {
                var empresa = new Empresa { Ruc = "1790011223001", RazonSocial = "Agrícola del Valle S.A.", Activo = true };
                var establecimiento = new Establecimiento { Empresa = empresa, Codigo = "001", Nombre = "Matriz" };
                db.Set<PuntoVenta>().Add(new PuntoVenta { Establecimiento = establecimiento, Empresa = empresa, Codigo = "002", Nombre = "Caja 2" });
                db.SaveChanges();
            }

            using (var db = new ApplicationDbContext())
            {
                var punto = db.Set<PuntoVenta>().Include(p => p.Establecimiento.Empresa).Include(p => p.Empresa).Single();
                Assert.Equal("002", punto.Codigo);
                Assert.Equal("Matriz", punto.Establecimiento.Nombre);
                Assert.Equal("1790011223001", punto.Establecimiento.Empresa.Ruc);
                // The point of sale and its establishment shared one company object when saved, so
                // in the new context both navigations resolve to the same instance.
                Assert.Same(punto.Empresa, punto.Establecimiento.Empresa);
            }
        }
    }
}
