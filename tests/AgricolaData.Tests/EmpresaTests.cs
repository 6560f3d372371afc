/*
 * Builds one company with four lookup records, plus the bank account, plan, user link, document
 * sequence and catalog rows that hang on it, then reads everything back from a new context. Every
 * dependent row refers to the same Empresa object, so only one company row is inserted and
 * Single() on Empresa succeeds. Catalog entities with no link to the company are added on their
 * own and checked by value.
 */
using System;
using System.Data.Entity;
using System.Linq;
using AgricolaData.Entities;
using Xunit;

namespace AgricolaData.Tests
{
    public class EmpresaTests
    {
        [Fact]
        public void GuardaYLeeLaConfiguracionDeUnaEmpresa()
        {
            BaseDeDatos.CopiaMigrada();
            using (var db = new ApplicationDbContext())
            {
                var empresa = Grafo.Empresa();
                // These lookups are reached only through empresa. They are inserted when one of
                // the dependent rows below is added.
                empresa.Regimen = new Regimen { Codigo = "GEN", Descripcion = "General" };
                empresa.ActividadEconomica = new ActividadEconomica { Codigo = "A0111", Nombre = "Cultivo de cereales" };
                empresa.TipoExportador = new TipoExportador { Codigo = "01", Nombre = "Exportador de bienes" };
                empresa.ContribuyenteRimpe = new TipoContribuyenteRimpe { Codigo = "R1", Descripcion = "Emprendedor" };
                var establecimiento = new Establecimiento { Empresa = empresa, Codigo = "001", Nombre = "Matriz" };
                // The point of sale and the establishment name the same company instance. The
                // sequence row reaches the establishment both directly and through this point.
                var punto = new PuntoVenta { Empresa = empresa, Establecimiento = establecimiento, Codigo = "001", Nombre = "Caja 1" };
                db.Set<CuentasBancariaEmpresa>().Add(new CuentasBancariaEmpresa
                {
                    Empresa = empresa,
                    Banco = new Banco { Codigo = "10", Nombre = "Banco del Pichincha" },
                    TipoCuenta = new TipoCuenta { Codigo = "AHO", Nombre = "Ahorros" },
                    NumCuenta = "2200123456"
                });
                // PlanesxUsuarios reaches the company through a property named Empresas, yet the
                // read-back compares its IdEmpresa with the single company's key.
                db.Set<PlanesxUsuarios>().Add(new PlanesxUsuarios
                {
                    TipoPlanes = new TipoPlanes { Codigo = "PRO", Nombre = "Profesional", Valor = 120.5m, DuracionMeses = 12, CantUsuarios = 3 },
                    Empresas = empresa,
                    IdUsuario = 7,
                    FechaInicialPlan = new DateTime(2025, 1, 1),
                    FechaFinalPlan = new DateTime(2025, 12, 31)
                });
                // IdUsuario is a plain number here; no user entity is created for 7.
                db.Set<UsuariosxEmpresa>().Add(new UsuariosxEmpresa { Empresa = empresa, Establecimiento = establecimiento, IdUsuario = 7 });
                // No Persona is set on this sequence, and the read-back expects that to leave
                // IdPersona null.
                db.Set<SecuenciaDocumentos>().Add(new SecuenciaDocumentos
                {
                    Empresa = empresa,
                    TipoDocumento = Grafo.TipoDocumento(empresa, "01"),
                    Establecimiento = establecimiento,
                    PuntoVenta = punto,
                    SecuenciaDocumento = 41,
                    CantidadCaracteres = 9
                });
                db.Set<ModuloSistema>().Add(new ModuloSistema { IdUsuario = 7, Codigo = "FAC", Nombre = "Facturación", Valor = 15m });
                db.Set<TipoContribuyente>().Add(new TipoContribuyente { Codigo = "ESP", Nombre = "Contribuyente especial" });
                db.SaveChanges();
            }

            using (var db = new ApplicationDbContext())
            {
                // Single() also confirms that sharing one object kept the company to a single row.
                var empresa = db.Set<Empresa>().Include(e => e.Regimen).Include(e => e.ActividadEconomica)
                    .Include(e => e.TipoExportador).Include(e => e.ContribuyenteRimpe).Single();
                Assert.Equal("General", empresa.Regimen.Descripcion);
                Assert.Equal("A0111", empresa.ActividadEconomica.Codigo);
                Assert.Equal("01", empresa.TipoExportador.Codigo);
                Assert.Equal("Emprendedor", empresa.ContribuyenteRimpe.Descripcion);
                var cuenta = db.Set<CuentasBancariaEmpresa>().Include(c => c.Banco).Include(c => c.TipoCuenta).Single();
                Assert.Equal(empresa.IdEmpresa, cuenta.IdEmpresa);
                Assert.Equal("Banco del Pichincha", cuenta.Banco.Nombre);
                Assert.Equal("Ahorros", cuenta.TipoCuenta.Nombre);
                var plan = db.Set<PlanesxUsuarios>().Include(p => p.TipoPlanes).Single();
                Assert.Equal(120.5m, plan.TipoPlanes.Valor);
                Assert.Equal(empresa.IdEmpresa, plan.IdEmpresa);
                var usuario = db.Set<UsuariosxEmpresa>().Include(u => u.Establecimiento).Single();
                Assert.Equal("Matriz", usuario.Establecimiento.Nombre);
                var secuencia = db.Set<SecuenciaDocumentos>().Include(s => s.TipoDocumento).Include(s => s.PuntoVenta.Establecimiento).Single();
                Assert.Equal(41, secuencia.SecuenciaDocumento);
                Assert.Equal("01", secuencia.TipoDocumento.Codigo);
                Assert.Equal("Matriz", secuencia.PuntoVenta.Establecimiento.Nombre);
                // Null shows that IdPersona is nullable and that a sequence can be saved without a
                // person.
                Assert.Null(secuencia.IdPersona);
                // These two entities have no relation to the company and are read back by value
                // only.
                Assert.Equal(15m, db.Set<ModuloSistema>().Single().Valor);
                Assert.Equal("ESP", db.Set<TipoContribuyente>().Single().Codigo);
            }
        }
    }
}
