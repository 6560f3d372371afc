/*
 * Builds fresh, unsaved entity objects for the tests. Each call returns new instances, so calling
 * a builder twice yields two rows. To keep a single company, tests pass one Empresa object around.
 */
using AgricolaData.Entities;

namespace AgricolaData.Tests
{
    /// <summary>Small pieces that the document graphs of the tests share.</summary>
    internal static class Grafo
    {
        public static Empresa Empresa()
        {
            return new Empresa { Ruc = "1790011223001", RazonSocial = "Agrícola del Valle S.A.", Activo = true };
        }

        public static TipoDocumento TipoDocumento(Empresa empresa, string codigo)
        {
            // The name is built from the code; for example, code 04 gives "Documento 04".
            return new TipoDocumento { Empresa = empresa, Codigo = codigo, Nombre = "Documento " + codigo };
        }

        public static Persona Cliente(Empresa empresa)
        {
            // Each call also creates its own TipoPersona, so two clients would insert two person
            // types.
            return new Persona { Empresa = empresa, TipoPersona = new TipoPersona { Codigo = "05", Nombre = "Cédula" }, Ruc = "0912345678", RazonSocial = "Juan Pérez" };
        }

        public static UnidadMedida Unidad()
        {
            return new UnidadMedida { Codigo = "UN", Nombre = "Unidad" };
        }

        public static Impuesto Iva()
        {
            return new Impuesto { Codigo = "2", Nombre = "IVA 15%", Tarifa = 15 };
        }
    }
}
