/*
 * Stores one row in each table of the electronic invoicing support data and reads each back in a
 * new context. The tables are the query log, error catalog, notification file, P12 record, staging
 * for people and products, XML path, certificate data, and additional-information fields. Most
 * rows stand alone; only the query log, the staging rows and the additional-information pair link
 * to the company or a document type. A raw SQL query also checks the declared column types of one
 * table.
 */
using System;
using System.Data.Entity;
using System.Linq;
using AgricolaData.Entities;
using Xunit;

namespace AgricolaData.Tests
{
    public class FacturacionElectronicaTests
    {
        [Fact]
        public void GuardaYLeeLosDatosDeApoyoDeLaFacturacionElectronica()
        {
            BaseDeDatos.CopiaMigrada();
            using (var db = new ApplicationDbContext())
            {
                var empresa = Grafo.Empresa();
                var factura = Grafo.TipoDocumento(empresa, "01");
                db.Set<ConsultaArchivosSri>().Add(new ConsultaArchivosSri { Empresa = empresa, FechaConsulta = new DateTime(2025, 5, 1), UsuarioConsulta = "contador" });
                db.Set<ErroresAdvertenciaSri>().Add(new ErroresAdvertenciaSri { CodigoError = "43", Descripcion = "CLAVE ACCESO REGISTRADA" });
                db.Set<MensajeArchivoNotificacion>().Add(new MensajeArchivoNotificacion { RutaArchivo = "/avisos/mantenimiento.html", ConfirmacionMensajeNotificacion = true });
                // FkEmpresa is a plain key value, not a navigation, so this row is not tied to the
                // empresa object in the graph.
                db.Set<ArchivoP12Dto>().Add(new ArchivoP12Dto { FkEmpresa = 1, Dfecontribuyente = "Agrícola del Valle S.A.", Dfecontrasena = "clave", Dfepruebaproduccion = false });
                db.Set<ArchivoPersonas>().Add(new ArchivoPersonas { Empresa = empresa, RucCedula = "0912345678", RazonSocial = "Juan Pérez" });
                db.Set<ArchivoProductos>().Add(new ArchivoProductos { Empresa = empresa, Codigo = "ABO-01", Nombre = "Abono", Precio = "25.50" });
                // IdNotaCreditoCabecera is set to 3 without any credit note being saved, and the
                // read-back expects the same number.
                db.Set<TbrutasXml>().Add(new TbrutasXml { RutaXml = "/xml/0103202501179001122300110010010000000011234567813.xml", IdNotaCreditoCabecera = 3 });
                db.Set<Tbdatosfacturacionelectronica>().Add(new Tbdatosfacturacionelectronica { CommonNameSubject = "Ana", ValidationTo = new DateTime(2027, 1, 15) });
                var campos = new CamposInformacionAdicional { Empresa = empresa, TipoDocumento = factura, NombreInformacionAdicional_1 = "Hacienda" };
                // The header and its field definitions share the same factura object, so both
                // store the same IdTipoDocumento, as the last assertion checks.
                db.Set<CabeceraCamposInformacionAdicional>().Add(new CabeceraCamposInformacionAdicional { CamposInformacionAdicional = campos, TipoDocumento = factura, IdCabecera = 1, ContenidoInformacionAdicional_1 = "La Esperanza" });
                db.SaveChanges();
            }

            using (var db = new ApplicationDbContext())
            {
                Assert.Equal("contador", db.Set<ConsultaArchivosSri>().Include(c => c.Empresa).Single().UsuarioConsulta);
                Assert.Equal("43", db.Set<ErroresAdvertenciaSri>().Single().CodigoError);
                Assert.True(db.Set<MensajeArchivoNotificacion>().Single().ConfirmacionMensajeNotificacion);
                Assert.Equal(new[] { "nvarchar", "nvarchar" }, db.Database.SqlQuery<string>(
                    "SELECT type FROM pragma_table_info('MensajeArchivoNotificacion') WHERE name IN ('Mensaje', 'TipoMensaje')").ToArray());
                var p12 = db.Set<ArchivoP12Dto>().Single();
                Assert.Equal(false, p12.Dfepruebaproduccion);
                // Dfeimagen was never set, so it reads back null.
                Assert.Null(p12.Dfeimagen);
                Assert.Equal("1790011223001", db.Set<ArchivoPersonas>().Include(a => a.Empresa).Single().Empresa.Ruc);
                // Precio is a string here, so the trailing zero of 25.50 is kept exactly.
                Assert.Equal("25.50", db.Set<ArchivoProductos>().Single().Precio);
                Assert.Equal(3, db.Set<TbrutasXml>().Single().IdNotaCreditoCabecera);
                Assert.Equal(new DateTime(2027, 1, 15), db.Set<Tbdatosfacturacionelectronica>().Single().ValidationTo);
                var cabecera = db.Set<CabeceraCamposInformacionAdicional>().Include(c => c.CamposInformacionAdicional.Empresa).Include(c => c.TipoDocumento).Single();
                Assert.Equal("La Esperanza", cabecera.ContenidoInformacionAdicional_1);
                Assert.Equal("Hacienda", cabecera.CamposInformacionAdicional.NombreInformacionAdicional_1);
                Assert.Equal("01", cabecera.TipoDocumento.Codigo);
                Assert.Equal(cabecera.IdTipoDocumento, cabecera.CamposInformacionAdicional.IdTipoDocumento);
            }
        }
    }
}
