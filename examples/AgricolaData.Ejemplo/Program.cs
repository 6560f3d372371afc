/*
 * Takes exactly two invoice lines, builds the whole object graph in one context and stores it with
 * a single SaveChanges, then reads back with a second context and prints. Every entity is
 * reachable through navigation properties from the invoice lines, so adding the lines is enough to
 * insert the rest. The invoice subtotal is the sum of quantity times price, and the VAT is rounded
 * to two decimals before the total is formed.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using AgricolaData.Entities;

namespace AgricolaData.Ejemplo
{
    /// <summary>
    /// The caller's part: on a database the migrations built, stores a company with its establishment and point of
    /// sale, a customer, a product and an invoice with two lines ("detalle;cantidad;precio", from the command line or,
    /// without arguments, from stdin), then lists what the database holds.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Command-line arguments take precedence, each argument counting as one line; blank or
            // whitespace-only lines are dropped before the count, so stdin may contain empty
            // lines.
            var lineas = (args.Length > 0 ? args : LeerEntrada()).Where(l => l.Trim().Length > 0).ToList();
            // Zero, one or three lines return exit code 1 before any database work.
            if (lineas.Count != 2)
            {
                Console.Error.WriteLine("Se esperan dos líneas de factura: \"detalle;cantidad;precio\"");
                return 1;
            }

            using (var db = new ApplicationDbContext())
            {
                // The objects are created new on every run and are not looked up first, so each
                // run adds another company, customer, product and invoice.
                var empresa = new Empresa { Ruc = "1790011223001", RazonSocial = "Agrícola del Valle S.A.", Activo = true, FechaCreacion = DateTime.Now };
                var establecimiento = new Establecimiento { Empresa = empresa, Codigo = "001", Nombre = "Matriz" };
                var puntoVenta = new PuntoVenta { Empresa = empresa, Establecimiento = establecimiento, Codigo = "001", Nombre = "Caja 1" };
                var cliente = new Persona
                {
                    Empresa = empresa,
                    TipoPersona = new TipoPersona { Codigo = "05", Nombre = "Cédula" },
                    Ruc = "0912345678",
                    RazonSocial = "Juan Pérez",
                    EsCliente = true
                };
                var unidad = new UnidadMedida { Empresa = empresa, Codigo = "UN", Nombre = "Unidad" };
                var iva = new Impuesto { Codigo = "2", Nombre = "IVA 15%", Tarifa = 15 };
                var producto = new Producto
                {
                    Empresa = empresa,
                    TipoArticulo = new TipoArticulo { CodigoArticulo = "B", Nombre = "Bien" },
                    Impuesto = iva,
                    UnidadMedida = unidad,
                    Codigo = "ABO-01",
                    Nombre = "Abono 10-30-10",
                    Precio = 25.5m
                };
                var factura = new FacturaCabecera
                {
                    Empresa = empresa,
                    Establecimiento = establecimiento,
                    PuntoVenta = puntoVenta,
                    Persona = cliente,
                    TipoDocumento = new TipoDocumento { Empresa = empresa, Codigo = "01", Nombre = "Factura" },
                    FechaEmision = DateTime.Today,
                    FechaVencimiento = DateTime.Today.AddDays(30),
                    Secuencial = "001-001-000000001"
                };
                foreach (var linea in lineas)
                {
                    // A line needs at least three fields: fewer makes campos[1] or campos[2]
                    // throw, and extra fields are ignored.
                    var campos = linea.Split(';');
                    // The invariant culture reads a point as the decimal separator and a comma as
                    // a thousands separator, so "1,5" parses as 15, not 1.5.
                    var cantidad = decimal.Parse(campos[1], CultureInfo.InvariantCulture);
                    var precio = decimal.Parse(campos[2], CultureInfo.InvariantCulture);
                    // DbSet.Add also marks every untracked object reachable from the line as
                    // added: the header, product, unit, customer and company.
                    db.Set<FacturaDetalle>().Add(new FacturaDetalle
                    {
                        FacturaCabecera = factura,
                        Producto = producto,
                        UnidadMedida = unidad,
                        DetalleDocumento = campos[0],
                        Cantidad = cantidad,
                        Precio = precio,
                        SubTotal = cantidad * precio,
                        Total = cantidad * precio
                    });
                    // Example: "Abono;2;25.50" and "Flete;1;10" give 51.00 + 10 = 61.00.
                    factura.ComprobantevSubtotal += cantidad * precio;
                }
                // Tarifa is nullable, and .Value relies on the 15 set above. 61.00 × 15 / 100 =
                // 9.15. Math.Round here uses round-half-to-even, so 9.145 becomes 9.14.
                factura.ComprobantevIvatotal = Math.Round(factura.ComprobantevSubtotal * iva.Tarifa.Value / 100, 2);
                factura.ComprobantevTotal = factura.ComprobantevSubtotal + factura.ComprobantevIvatotal;
                // EF6 wraps SaveChanges in a transaction, so a failure stores nothing and the
                // exception ends the program before any output.
                db.SaveChanges();
            }

            // A fresh context reads what the database holds, including rows from earlier runs,
            // rather than the objects tracked above.
            using (var db = new ApplicationDbContext())
            {
                // The Include path loads the establishment and its company in the same query; the
                // company is reached through the establishment.
                foreach (var punto in db.Set<PuntoVenta>().Include(p => p.Establecimiento.Empresa))
                {
                    Console.WriteLine($"Empresa {punto.Establecimiento.Empresa.Ruc} {punto.Establecimiento.Empresa.RazonSocial}: establecimiento {punto.Establecimiento.Codigo} {punto.Establecimiento.Nombre}, punto de venta {punto.Codigo} {punto.Nombre}");
                }
                foreach (var persona in db.Set<Persona>().Include(p => p.TipoPersona))
                {
                    Console.WriteLine($"Cliente {persona.Ruc} {persona.RazonSocial} ({persona.TipoPersona.Nombre})");
                }
                foreach (var item in db.Set<Producto>().Include(p => p.Impuesto))
                {
                    Console.WriteLine($"Producto {item.Codigo} {item.Nombre} a {item.Precio:0.00}, {item.Impuesto.Nombre}");
                }
                // ToList materialises the lines, and the context's identity resolution gives one
                // header instance per invoice, which is why grouping by the header reference
                // works. Invoices with no lines are never printed.
                var detalles = db.Set<FacturaDetalle>().Include(d => d.FacturaCabecera.Persona).Include(d => d.Producto).ToList();
                foreach (var grupo in detalles.GroupBy(d => d.FacturaCabecera))
                {
                    var cabecera = grupo.Key;
                    Console.WriteLine($"Factura {cabecera.Secuencial} del {cabecera.FechaEmision:yyyy-MM-dd} a {cabecera.Persona.RazonSocial}: subtotal {cabecera.ComprobantevSubtotal:0.00}, IVA {cabecera.ComprobantevIvatotal:0.00}, total {cabecera.ComprobantevTotal:0.00}");
                    foreach (var detalle in grupo)
                    {
                        // The "0.##" format drops trailing zeros, so a quantity of 2.50 prints as
                        // 2.5.
                        Console.WriteLine($"  {detalle.Cantidad:0.##} x {detalle.DetalleDocumento} ({detalle.Producto.Codigo}) a {detalle.Precio:0.00} = {detalle.Total:0.00}");
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Yields lazily until ReadLine returns null at the end of input, such as the end of a
        /// piped file.
        /// </summary>
        private static IEnumerable<string> LeerEntrada()
        {
            string linea;
            while ((linea = Console.ReadLine()) != null)
            {
                yield return linea;
            }
        }
    }
}
