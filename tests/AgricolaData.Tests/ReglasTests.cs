/*
 * Checks three storage rules of the EF6 model against a database prepared by the BaseDeDatos
 * helpers: required foreign keys reject orphans while optional ones stay null, money columns have
 * a fixed precision and scale, and the Empresa's text columns enforce their lengths. Each test
 * opens short-lived ApplicationDbContext instances so that a later context reads only what the
 * earlier one actually stored.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Linq;
using AgricolaData.Entities;
using Xunit;

namespace AgricolaData.Tests
{
    /// <summary>Rules the configurations declare and the stored documents rest on.</summary>
    public class ReglasTests
    {
        [Fact]
        public void UnaRelacionRequeridaSinSuPrincipalNoSeGuardaYUnaOpcionalQuedaNula()
        {
            // The database is prepared before any context opens, so the Single call later sees
            // only the product this test saves.
            BaseDeDatos.CopiaMigrada();
            using (var db = new ApplicationDbContext())
            {
                // A Persona with an Empresa but no TipoPersona must fail at insert time as a
                // DbUpdateException, because the missing principal is a required relation.
                db.Set<Persona>().Add(new Persona { Empresa = Grafo.Empresa(), RazonSocial = "Sin tipo de persona" });
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }
            // Each failing case gets its own context: after a failed SaveChanges the entity stays
            // Added, and reusing the context would retry it and make the next case fail for the
            // wrong reason.
            using (var db = new ApplicationDbContext())
            {
                // A detail line with no header document is rejected just like the Persona above.
                db.Set<DocumentoDetalle>().Add(new DocumentoDetalle { UnidadMedida = Grafo.Unidad(), DetalleDocumento = "Sin cabecera" });
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }
            using (var db = new ApplicationDbContext())
            {
                // The product sets only its required principals, leaving Categoria, UnidadMedida
                // and Establecimiento unset, and it must still save.
                db.Set<Producto>().Add(new Producto { Empresa = Grafo.Empresa(), TipoArticulo = new TipoArticulo { Nombre = "Servicio" }, Impuesto = Grafo.Iva(), Codigo = "SER-01" });
                db.SaveChanges();
            }
            using (var db = new ApplicationDbContext())
            {
                // Reading back in a fresh context proves the optional foreign key columns were
                // stored as null and not as a default key.
                var producto = db.Set<Producto>().Single();
                Assert.Null(producto.IdCategoria);
                Assert.Null(producto.IdUnidadMedida);
                Assert.Null(producto.IdEstablecimiento);
                // Including the optional Categoria over a null key still returns the product, with
                // a null navigation instead of an error or a missing row.
                Assert.Null(db.Set<Producto>().Include(p => p.Categoria).Single().Categoria);
            }
        }

        [Fact]
        public void LosPreciosYTotalesGuardanSeisDecimalesEnVeinteDigitos()
        {
            // This test reads only the conceptual model, so no seeded rows are needed.
            BaseDeDatos.Vacia();
            using (var db = new ApplicationDbContext())
            {
                var modelo = ((IObjectContextAdapter)db).ObjectContext.MetadataWorkspace;
                var propiedades = new[]
                {
                    ("Producto", "Precio"), ("DocumentoDetalle", "Precio"), ("DocumentoDetalle", "Total"),
                    ("NotaCreditoDetalle", "SubTotal"), ("ProformaDetalle", "Total"), ("DocumentoDetalleLiquidacion", "ValorDescuento")
                };
                foreach (var (entidad, propiedad) in propiedades)
                {
                    // CSpace is the conceptual model built from the configurations, so this checks
                    // what the mapping declares for each entity and property pair.
                    var columna = modelo.GetItems<EntityType>(DataSpace.CSpace).Single(e => e.Name == entidad).Properties[propiedad];
                    // Precision 20 with scale 6 leaves 14 digits before the point, so
                    // 12345678901234.123456 is the largest shape these columns hold.
                    Assert.Equal((byte)20, columna.Precision);
                    Assert.Equal((byte)6, columna.Scale);
                }
            }
        }

        [Fact]
        public void LosTextosVarcharDeLaEmpresaNoPasanDeSuLongitud()
        {
            BaseDeDatos.CopiaMigrada();
            using (var db = new ApplicationDbContext())
            {
                var empresa = Grafo.Empresa();
                empresa.ResolucionContribuyenteEspecial = new string('R', 101);
                empresa.ClavePortalSRI = new string('C', 201);
                db.Set<Empresa>().Add(empresa);
                // EF validation rejects both strings before any SQL is sent, and every over-length
                // property is reported in a single exception.
                var error = Assert.Throws<DbEntityValidationException>(() => db.SaveChanges());
                // Sorting the property names makes the comparison independent of the order in
                // which the errors are reported.
                Assert.Equal(new[] { "ClavePortalSRI", "ResolucionContribuyenteEspecial" },
                    error.EntityValidationErrors.SelectMany(e => e.ValidationErrors).Select(e => e.PropertyName).OrderBy(p => p).ToArray());

                // The same tracked instance is still Added after the failed validation, so
                // shortening the strings to exactly 100 and 200 characters and saving again
                // succeeds.
                empresa.ResolucionContribuyenteEspecial = new string('R', 100);
                empresa.ClavePortalSRI = new string('C', 200);
                db.SaveChanges();
            }
            using (var db = new ApplicationDbContext())
            {
                // A fresh context confirms the 200-character value came back whole and was not cut
                // short.
                Assert.Equal(200, db.Set<Empresa>().Single().ClavePortalSRI.Length);
            }
        }
    }
}
