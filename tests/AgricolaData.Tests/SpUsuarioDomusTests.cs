using AgricolaData.StoreProcedures;
using Xunit;

namespace AgricolaData.Tests
{
    public class SpUsuarioDomusTests
    {
        [Fact]
        public void DevuelveNuloCuandoLaLlamadaAlProcedimientoFalla()
        {
            // The stand-in has no sp_domususuarios (nor T-SQL's EXEC), so the call throws inside.
            BaseDeDatos.CopiaMigrada();

            Assert.Null(new SpUsuarioDomus().SP_CARGAR_USUARIO("admin", "clave"));
        }
    }
}
