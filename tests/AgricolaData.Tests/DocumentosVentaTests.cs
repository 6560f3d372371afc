/*
 * Saves one of each sales document kind with one line each in a single context, then reads them
 * back in a new context to check that keys, links and amounts survive the round trip. Only the
 * line entities are added explicitly. Entity Framework's Add also marks every new entity reachable
 * from them as added, so headers, company, client, unit and tax are inserted through the graph.
 * Shared objects become single rows, which lets the second context use Single() and compare
 * foreign keys across documents.
 */
using System;
using System.Data.Entity;
using System.Linq;
using AgricolaData.Entities;
using Xunit;

namespace AgricolaData.Tests
{
    public class DocumentosVentaTests
    {
        [Fact]
        public void GuardaYLeeFacturasNotasProformasYOrdenesConSusLineas()
        {
            // The database is prepared before any context opens. The Single() calls below need
            // each table to hold only the rows this test writes.
            BaseDeDatos.CopiaMigrada();
            var hoy = new DateTime(2025, 3, 10);
            using (var db = new ApplicationDbContext())
            {
                var empresa = Grafo.Empresa();
                var cliente = Grafo.Cliente(empresa);
                var unidad = Grafo.Unidad();
                var iva = Grafo.Iva();
                var contado = new FormaPago { Codigo = "01", Nombre = "Sin utilización del sistema financiero" };
                // documento is reused by the invoice and the proforma, and its TipoDocumento is
                // reused by the invoice. Each is therefore stored once, and both headers point at
                // the same key.
                var documento = new DocumentoCabecera { Empresa = empresa, Persona = cliente, PersonaReceptor = cliente, TipoDocumento = Grafo.TipoDocumento(empresa, "01"), FormaPago = contado, FechaEmision = hoy, FechaVencimiento = hoy, Secuencial = "000000001", ComprobantevTotal = 115m };
                db.Set<DocumentoDetalle>().Add(new DocumentoDetalle { DocumentoCabecera = documento, UnidadMedida = unidad, Cantidad = 2, Precio = 50m, SubTotal = 100m, Total = 100m, DetalleDocumento = "Semilla de maíz" });
                var factura = new FacturaCabecera { Empresa = empresa, Persona = cliente, TipoDocumento = documento.TipoDocumento, DocumentoCabecera = documento, FormaPago = contado, FechaEmision = hoy, FechaVencimiento = hoy, Secuencial = "000000001" };
                db.Set<FacturaDetalle>().Add(new FacturaDetalle { FacturaCabecera = factura, UnidadMedida = unidad, Cantidad = 2, Precio = 50m, SubTotal = 100m, Total = 100m });
                var credito = new NotaCreditoCabecera { Empresa = empresa, Persona = cliente, TipoDocumento = Grafo.TipoDocumento(empresa, "04"), FechaEmision = hoy, FechaVencimiento = hoy, NumDocModificado = "001-001-000000001", RazonModificacion = "Devolución" };
                db.Set<NotaCreditoDetalle>().Add(new NotaCreditoDetalle { NcCabecera = credito, UnidadMedida = unidad, Cantidad = 1, Precio = 50m, Total = 50m });
                // The debit note line's header property is named NcCabecera, like the credit note
                // line's, but here it holds a NotaDebitoCabecera.
                var debito = new NotaDebitoCabecera { Empresa = empresa, Persona = cliente, TipoDocumento = Grafo.TipoDocumento(empresa, "05"), Impuesto = iva, FechaEmision = hoy, FechaVencimiento = hoy, DocumentoModificaValorModificacion = 10m };
                db.Set<NotaDebitoDetalle>().Add(new NotaDebitoDetalle { NcCabecera = debito, UnidadMedida = unidad, Cantidad = 1, Precio = 10m, Total = 10m, DetalleDocumento = "Interés por mora" });
                // The due date is set fifteen days after issue, and the read-back compares it with
                // hoy.AddDays(15) rather than with FechaEmision.
                var proforma = new ProformaCabecera { Empresa = empresa, Persona = cliente, TipoDocumento = Grafo.TipoDocumento(empresa, "PRO"), DocumentoCabecera = documento, FechaEmision = hoy, FechaVencimiento = hoy.AddDays(15), ComprobantevTotal = 230m };
                db.Set<ProformaDetalle>().Add(new ProformaDetalle { ProformaCabecera = proforma, UnidadMedida = unidad, Cantidad = 4, Precio = 50m, Total = 200m, ValorDescuento = 0m });
                var orden = new OrdenFacturacion { Empresa = empresa, Impuesto = iva, CodigoOrden = "OF-1", FechaEmision = hoy, FechaMaximaFacturacion = hoy.AddDays(5), AplicaIva = true };
                db.Set<FilasOrdenFacturacion>().Add(new FilasOrdenFacturacion { OrdenFacturacion = orden, NumFila = 1, RucPersona = "0912345678", NombrePersona = "Juan Pérez", Cantidad = 3, ValorUnitario = 2.5m, Total = 7.5m });
                // A single SaveChanges writes the whole graph and fills the generated keys into
                // the foreign keys before the first context is disposed.
                db.SaveChanges();
            }

            // A fresh context has nothing cached, so every value below comes from the database and
            // not from the objects built above.
            using (var db = new ApplicationDbContext())
            {
                // Include loads each navigation in the same query. Single() throws if there are
                // zero or several detail rows.
                var linea = db.Set<DocumentoDetalle>().Include(d => d.DocumentoCabecera.Persona).Include(d => d.DocumentoCabecera.PersonaReceptor).Include(d => d.DocumentoCabecera.FormaPago).Include(d => d.UnidadMedida).Single();
                Assert.Equal("Semilla de maíz", linea.DetalleDocumento);
                Assert.Equal(115m, linea.DocumentoCabecera.ComprobantevTotal);
                // Both navigations resolve to one instance because the context keeps one object
                // per key. This proves the issuer and receiver foreign keys hold the same value.
                Assert.Same(linea.DocumentoCabecera.Persona, linea.DocumentoCabecera.PersonaReceptor);
                Assert.Equal("01", linea.DocumentoCabecera.FormaPago.Codigo);
                Assert.Equal("UN", linea.UnidadMedida.Codigo);
                var facturada = db.Set<FacturaDetalle>().Include(d => d.FacturaCabecera.DocumentoCabecera).Include(d => d.FacturaCabecera.TipoDocumento).Single();
                // The invoice header and the generic line share the same DocumentoCabecera key
                // because both were built from the same object.
                Assert.Equal(linea.IdDocumentoCabecera, facturada.FacturaCabecera.IdDocumentoCabecera);
                Assert.Equal("01", facturada.FacturaCabecera.TipoDocumento.Codigo);
                var credito = db.Set<NotaCreditoDetalle>().Include(d => d.NcCabecera.TipoDocumento).Single();
                Assert.Equal("Devolución", credito.NcCabecera.RazonModificacion);
                Assert.Equal("04", credito.NcCabecera.TipoDocumento.Codigo);
                var debito = db.Set<NotaDebitoDetalle>().Include(d => d.NcCabecera.Impuesto).Single();
                Assert.Equal(10m, debito.NcCabecera.DocumentoModificaValorModificacion);
                Assert.Equal("IVA 15%", debito.NcCabecera.Impuesto.Nombre);
                var proforma = db.Set<ProformaDetalle>().Include(d => d.ProformaCabecera.DocumentoCabecera).Single();
                Assert.Equal(200m, proforma.Total);
                Assert.Equal(hoy.AddDays(15), proforma.ProformaCabecera.FechaVencimiento);
                Assert.Equal(linea.IdDocumentoCabecera, proforma.ProformaCabecera.DocumentoCabecera.IdDocumentoCabecera);
                var fila = db.Set<FilasOrdenFacturacion>().Include(f => f.OrdenFacturacion.Impuesto).Include(f => f.OrdenFacturacion.Empresa).Single();
                Assert.Equal(7.5m, fila.Total);
                Assert.Equal("OF-1", fila.OrdenFacturacion.CodigoOrden);
                Assert.Equal(15m, fila.OrdenFacturacion.Impuesto.Tarifa);
                // The company RUC comes from Grafo.Empresa and is reached here through the billing
                // order instead of through a document header.
                Assert.Equal("1790011223001", fila.OrdenFacturacion.Empresa.Ruc);
            }
        }
    }
}
