/*
 * Saves a client, a carrier and a product with a dated tax rate, all under one company, and checks
 * them in a new context. The cedula object is shared by client and carrier, so one identification
 * type row serves both. The product is never added directly; it is inserted only because the
 * ImpuestoByDate row reaches it. This gives two Impuesto rows: the product's default tax and the
 * rate bound to a date range.
 */
using System;
using System.Data.Entity;
using System.Linq;
using AgricolaData.Entities;
using Xunit;

namespace AgricolaData.Tests
{
    public class PersonasProductosTests
    {
        [Fact]
        public void GuardaYLeePersonasTransportistasYProductosConSusImpuestos()
        {
            BaseDeDatos.CopiaMigrada();
            using (var db = new ApplicationDbContext())
            {
                var empresa = Grafo.Empresa();
                // This instance is assigned to both the client and the carrier, and the read-back
                // compares their IdTipoIdentificacion.
                var cedula = new TipoIdentificacion { Codigo = "05", Descripcion = "Cédula" };
                var cliente = Grafo.Cliente(empresa);
                cliente.TipoIdentificacion = cedula;
                cliente.Regimen = new Regimen { Codigo = "RIM", Descripcion = "RIMPE" };
                // EsProveedor is left unset, and the read-back expects it to be null.
                cliente.EsCliente = true;
                db.Set<Persona>().Add(cliente);
                db.Set<Transportista>().Add(new Transportista { Empresa = empresa, TipoIdentificacion = cedula, RazonSocial = "Transportes Andinos", Identificacion = "1712345678", Matricula = "PBA-1234" });
                db.Set<TipoItem>().Add(new TipoItem { Codigo = "B", Nombre = "Bien" });
                // The product is added only through the ImpuestoByDate below. Its establishment,
                // article type, category, unit and tax are new objects inserted with it.
                var producto = new Producto
                {
                    Empresa = empresa,
                    Establecimiento = new Establecimiento { Empresa = empresa, Codigo = "001", Nombre = "Matriz" },
                    TipoArticulo = new TipoArticulo { CodigoArticulo = "B", Nombre = "Bien" },
                    Categoria = new Categoria { Codigo = "FER", Nombre = "Fertilizantes" },
                    UnidadMedida = Grafo.Unidad(),
                    Impuesto = Grafo.Iva(),
                    Codigo = "ABO-01",
                    Nombre = "Abono 10-30-10",
                    Precio = 25.123456m
                };
                db.Set<ImpuestoByDate>().Add(new ImpuestoByDate
                {
                    Producto = producto,
                    Impuesto = new Impuesto { Codigo = "0", Nombre = "IVA 0%", Tarifa = 0 },
                    FechaInicio = new DateTime(2025, 1, 1),
                    FechaFin = new DateTime(2025, 6, 30),
                    Activo = true,
                    FechaCreacion = new DateTime(2024, 12, 20)
                });
                db.SaveChanges();
            }

            using (var db = new ApplicationDbContext())
            {
                // TipoPersona and TipoIdentificacion both use code 05 but are different entities,
                // checked separately.
                var cliente = db.Set<Persona>().Include(p => p.TipoPersona).Include(p => p.TipoIdentificacion).Include(p => p.Regimen).Include(p => p.Empresa).Single();
                Assert.Equal("Juan Pérez", cliente.RazonSocial);
                Assert.Equal("Cédula", cliente.TipoPersona.Nombre);
                Assert.Equal("05", cliente.TipoIdentificacion.Codigo);
                Assert.Equal("RIMPE", cliente.Regimen.Descripcion);
                Assert.Equal("1790011223001", cliente.Empresa.Ruc);
                Assert.True(cliente.EsCliente);
                Assert.Null(cliente.EsProveedor);
                var transportista = db.Set<Transportista>().Include(t => t.TipoIdentificacion).Single();
                Assert.Equal(cliente.IdTipoIdentificacion, transportista.IdTipoIdentificacion);
                Assert.Equal("PBA-1234", transportista.Matricula);
                Assert.Equal("Bien", db.Set<TipoItem>().Single().Nombre);
                // Each Include reaches through the dated rate to the product and its links, so the
                // whole graph comes from one query.
                var tarifa = db.Set<ImpuestoByDate>().Include(i => i.Impuesto)
                    .Include(i => i.Producto.Impuesto).Include(i => i.Producto.Categoria).Include(i => i.Producto.UnidadMedida)
                    .Include(i => i.Producto.TipoArticulo).Include(i => i.Producto.Establecimiento).Single();
                Assert.Equal(new DateTime(2025, 6, 30), tarifa.FechaFin);
                Assert.Equal("IVA 0%", tarifa.Impuesto.Nombre);
                Assert.Equal(25.123456m, tarifa.Producto.Precio);
                // The product keeps the tariff of 15 while its dated rate points to the one with
                // 0, which shows the two taxes stayed distinct.
                Assert.Equal(15m, tarifa.Producto.Impuesto.Tarifa);
                Assert.Equal("Fertilizantes", tarifa.Producto.Categoria.Nombre);
                Assert.Equal("UN", tarifa.Producto.UnidadMedida.Codigo);
                Assert.Equal("Matriz", tarifa.Producto.Establecimiento.Nombre);
            }
        }
    }
}
