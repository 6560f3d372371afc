/*
 * Runs the sp_domususuarios stored procedure with a user and key through its own
 * ApplicationDbContext and maps one result row.
 */
using AgricolaData.Models;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace AgricolaData.StoreProcedures
{
    public class SpUsuarioDomus
    {
        private ApplicationDbContext _context;

        public SpUsuarioDomus()
        {
            this._context = new ApplicationDbContext();
        }
   
        public UsuarioDomusSpModel SP_CARGAR_USUARIO(string Usuario, string Clave)
        {
            try
            {
                // Creamos el objeto de parametros
                var usuario = new SqlParameter("Usuario", Usuario);
                // The parameter names must match the @Usuario and @Clave placeholders in the EXEC
                // text.
                var clave = new SqlParameter("Clave", Clave);

                // Creamos la sentencia sql que va a ejecutar el store procedure
                var sql = @"EXEC sp_domususuarios @Usuario, @Clave";

                // FirstOrDefault gives null when no row returns; otherwise only the first row is
                // mapped.
                return _context.Database
                           .SqlQuery<UsuarioDomusSpModel>(sql, usuario, clave)
                           .FirstOrDefault();
            }
            catch (Exception ex)
            {
                // Any exception also gives null, so callers see errors and no match alike.
                return null;
            }
        }
    }
}
