/*
 * Stores one connected graph of withholding, liquidation, remittance guide, reimbursement and
 * purchase documents with a single SaveChanges, then reads each part back through a second
 * context. Only the leaf detail rows are added to their sets. EF reaches the headers, lookups and
 * shared Empresa, Persona, UnidadMedida, Establecimiento and PuntoVenta instances through their
 * navigations and inserts each of them once. Every read uses Include chains and Single, so it also
 * proves that the graph produced exactly one row of each kind and that the keys link the rows
 * together.
 */
using System;
using System.Data.Entity;
using System.Linq;
using AgricolaData.Entities;
using Xunit;

namespace AgricolaData.Tests
{
    public class RetencionesYComprobantesTests
    {
        [Fact]
        public void GuardaYLeeRetencionesLiquidacionesGuiasReembolsosYCompras()
        {
            BaseDeDatos.CopiaMigrada();
            // A fixed date keeps the emission, expiry and validity dates identical across runs.
            var hoy = new DateTime(2025, 4, 2);
            using (var db = new ApplicationDbContext())
            {
                var empresa = Grafo.Empresa();
                var proveedor = Grafo.Cliente(empresa);
                var unidad = Grafo.Unidad();
                // The establishment and point of sale are shared by the guide and the purchase, so
                // both headers point at the same two rows.
                var establecimiento = new Establecimiento { Empresa = empresa, Codigo = "001", Nombre = "Matriz" };
                var punto = new PuntoVenta { Empresa = empresa, Establecimiento = establecimiento, Codigo = "001", Nombre = "Caja 1" };
                var factura = Grafo.TipoDocumento(empresa, "01");

                var renta = new CodigoRetencion { TipoRetencion = new TipoRetencion { Tipo = "RENTA" }, Codigo = "312", DescripcionRetencion = "Transferencia de bienes" };
                // The percentage row hangs off the code through its collection, so it is inserted
                // with the code and not through its own set.
                renta.PorcentajesCodigoRetencion = new[] { new PorcentajeCodigoRetencion { Porcentaje = 1.75m, AplicaDesde = hoy } };
                var retencion = new DocumentoCabeceraRetencion { Empresa = empresa, Persona = proveedor, TipoDocumento = Grafo.TipoDocumento(empresa, "07"), TipoDocumentoObjetoRetencion = factura, TiposEmision = new TipoEmision { Tipo = "NORMAL" }, FechaEmision = hoy, FechaVencimiento = hoy };
                // The figures match the percentage: a base of 200 at 1.75 % gives 3.5.
                db.Set<DocumentoDetalleRetencion>().Add(new DocumentoDetalleRetencion { DocumentoCabeceraRetencion = retencion, CodigoRetencion = renta, UnidadMedida = unidad, BaseImponible = 200m, PorcentajeRetencionIngresado = 1.75m, TotalRetencion = 3.5m });
                db.Set<ErrorDocumentoRetencion>().Add(new ErrorDocumentoRetencion { DocumentoCabeceraRetencion = retencion, TipoErrorDocumentoRetencion = new TipoErrorDocumentoRetencion { Tipo = "SRI" }, Error = "CLAVE ACCESO REGISTRADA" });

                // The header total of 40 matches its single line, 8 units at 5 each.
                var liquidacion = new DocumentoCabeceraLiquidacion { Empresa = empresa, Persona = proveedor, TipoDocumento = Grafo.TipoDocumento(empresa, "03"), FechaEmision = hoy, FechaVencimiento = hoy, ComprobantevTotal = 40m };
                db.Set<DocumentoDetalleLiquidacion>().Add(new DocumentoDetalleLiquidacion { DocumentoCabeceraLiquidacion = liquidacion, UnidadMedida = unidad, Cantidad = 8, Precio = 5m, Total = 40m, DetalleDocumento = "Cosecha de cacao" });

                var guia = new DocumentoGuiaRemisionCabecera
                {
                    Empresa = empresa, Establecimiento = establecimiento, PuntoVenta = punto, Persona = proveedor, TipoDocumento = Grafo.TipoDocumento(empresa, "06"),
                    Transportista = new Transportista { Empresa = empresa, RazonSocial = "Transportes Andinos", Identificacion = "1712345678" },
                    FechaEmision = hoy, PuntoPartida = "Quevedo", PuntoLlegada = "Guayaquil", Placa = "PBA-1234"
                };
                db.Set<DocumentoGuiaRemisionDetalle>().Add(new DocumentoGuiaRemisionDetalle { GuiaRemisionCabecera = guia, UnidadMedida = unidad, Cantidad = 30, Descripcion = "Sacos de cacao" });

                // The header takes the TipoPersona instance already on the supplier built by
                // Grafo.Cliente, instead of building a new one.
                var reembolso = new DocumentoFacturaReembolsoCabecera
                {
                    Empresa = empresa, Persona = proveedor, TipoDocumento = factura, TipoDocumentoReembolso = Grafo.TipoDocumento(empresa, "41"),
                    TipoIdentificacion = new TipoIdentificacion { Codigo = "04", Descripcion = "RUC" }, TipoPersona = proveedor.TipoPersona,
                    FechaEmision = hoy, FechaVencimiento = hoy, ComprobantevTotal = 56m
                };
                // The header total of 56 equals this 50 line plus the 6 of tax on the voucher line
                // below, whose 40 base gives 6 at 15 %.
                db.Set<DocumentoFacturaReembolsoDetalle>().Add(new DocumentoFacturaReembolsoDetalle { DocumentoCabecera = reembolso, UnidadMedida = unidad, Cantidad = 1, Precio = 50m, Total = 50m });
                db.Set<DocumentoFacturaReembolsoDetalleComprobante>().Add(new DocumentoFacturaReembolsoDetalleComprobante { DocumentoCabecera = reembolso, Impuesto = Grafo.Iva(), Comprobante = "001-002-000000321", BaseImponible = 40m, TotalImpuestoReembolso = 6m });

                // The purchase header gets its query record, tax support and personal expense type
                // only as new objects through navigations, so all three are inserted with it.
                var compra = new FacturaCompraCabeceraTexto
                {
                    Empresa = empresa, TipoDocumento = factura, Establecimiento = establecimiento, PuntoVenta = punto,
                    ConsultaArchivosSri = new ConsultaArchivosSri { Empresa = empresa, FechaConsulta = hoy, UsuarioConsulta = "contador" },
                    SustentoTributario = new SustentoTributario { CodigoSustentoTributario = "01", NombreSustentoTributario = "Crédito tributario para IVA", FechaCreacion = hoy },
                    GastosPersonales = new GastosPersonales { CodigoGastosPersonales = "ALI", NombreGastosPersonales = "Alimentación", FechaCreacion = hoy },
                    FechaConsulta = hoy, infoTributaria_ruc = "0990011223001", MontoIVA = 6m
                };
                db.Set<FacturaCompraDetalleTexto>().Add(new FacturaCompraDetalleTexto { FacturaCompraCabeceraTexto = compra, detalle_descripcion = "Urea 50 kg", detalle_cantidad = "2" });
                // A single SaveChanges commits the whole graph, and EF orders the inserts so that
                // every principal exists before its dependents.
                db.SaveChanges();
            }

            // A new context makes sure every value below comes from the database and not from
            // tracked instances.
            using (var db = new ApplicationDbContext())
            {
                // Each Include path runs through the header, so the code's type and percentages
                // and the header's emission and object types load with the detail in one query.
                var detalle = db.Set<DocumentoDetalleRetencion>().Include(d => d.CodigoRetencion.TipoRetencion).Include(d => d.CodigoRetencion.PorcentajesCodigoRetencion)
                    .Include(d => d.DocumentoCabeceraRetencion.TiposEmision).Include(d => d.DocumentoCabeceraRetencion.TipoDocumentoObjetoRetencion).Single();
                Assert.Equal(3.5m, detalle.TotalRetencion);
                Assert.Equal("RENTA", detalle.CodigoRetencion.TipoRetencion.Tipo);
                Assert.Equal(1.75m, detalle.CodigoRetencion.PorcentajesCodigoRetencion.Single().Porcentaje);
                Assert.Equal("NORMAL", detalle.DocumentoCabeceraRetencion.TiposEmision.Tipo);
                Assert.Equal("01", detalle.DocumentoCabeceraRetencion.TipoDocumentoObjetoRetencion.Codigo);
                var error = db.Set<ErrorDocumentoRetencion>().Include(e => e.TipoErrorDocumentoRetencion).Single();
                // Comparing the foreign keys shows the error and the detail were stored against
                // the same withholding header.
                Assert.Equal(detalle.IdDocumentoCabeceraRetencion, error.IdDocumentoCabeceraRetencion);
                Assert.Equal("SRI", error.TipoErrorDocumentoRetencion.Tipo);
                var liquidacion = db.Set<DocumentoCabeceraLiquidacion>().Include(l => l.DocumentoDetalleLiquidaciones).Single();
                Assert.Equal("Cosecha de cacao", liquidacion.DocumentoDetalleLiquidaciones.Single().DetalleDocumento);
                var guia = db.Set<DocumentoGuiaRemisionDetalle>().Include(d => d.GuiaRemisionCabecera.Transportista).Include(d => d.GuiaRemisionCabecera.PuntoVenta).Single();
                Assert.Equal("Guayaquil", guia.GuiaRemisionCabecera.PuntoLlegada);
                Assert.Equal("Transportes Andinos", guia.GuiaRemisionCabecera.Transportista.RazonSocial);
                Assert.Equal("Caja 1", guia.GuiaRemisionCabecera.PuntoVenta.Nombre);
                var comprobante = db.Set<DocumentoFacturaReembolsoDetalleComprobante>().Include(c => c.Impuesto)
                    .Include(c => c.DocumentoCabecera.TipoDocumentoReembolso).Include(c => c.DocumentoCabecera.TipoIdentificacion).Single();
                Assert.Equal(6m, comprobante.TotalImpuestoReembolso);
                Assert.Equal("41", comprobante.DocumentoCabecera.TipoDocumentoReembolso.Codigo);
                Assert.Equal("RUC", comprobante.DocumentoCabecera.TipoIdentificacion.Descripcion);
                // The reimbursement detail is looked up by the header key taken from the voucher
                // line, which proves both children hang off the same reimbursement row.
                Assert.Equal(50m, db.Set<DocumentoFacturaReembolsoDetalle>().Single(d => d.IdDocumentoFacturaReembolsoCabecera == comprobante.IdDocumentoFacturaReembolsoCabecera).Total);
                // The purchase detail reaches all three new lookups through its header, so this
                // checks the keys that SaveChanges filled in for them.
                var compra = db.Set<FacturaCompraDetalleTexto>().Include(d => d.FacturaCompraCabeceraTexto.ConsultaArchivosSri)
                    .Include(d => d.FacturaCompraCabeceraTexto.SustentoTributario).Include(d => d.FacturaCompraCabeceraTexto.GastosPersonales).Single();
                Assert.Equal("Urea 50 kg", compra.detalle_descripcion);
                Assert.Equal("contador", compra.FacturaCompraCabeceraTexto.ConsultaArchivosSri.UsuarioConsulta);
                Assert.Equal("01", compra.FacturaCompraCabeceraTexto.SustentoTributario.CodigoSustentoTributario);
                Assert.Equal("Alimentación", compra.FacturaCompraCabeceraTexto.GastosPersonales.NombreGastosPersonales);
            }
        }
    }
}
