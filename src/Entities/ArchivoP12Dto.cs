/*
 * Carries a form upload: two files as IFormFile, a Dfecontrasena string, a nullable
 * Dfepruebaproduccion flag and nullable links to a company and a user, plus inherited audit
 * fields.
 */
using Base.Infraestructure.Data.Helpers;
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public class ArchivoP12Dto : CrudAuditoria
    {
        public long IdArchivoP12 { get; set; }

        public long? FkEmpresa { get; set; }

        public string Dfecontribuyente { get; set; }

        public long? IdUsuario { get; set; }

        /// <summary>
        /// IFormFile is the ASP.NET Core form-upload type, so this holds posted file content rather
        /// than a stored path.
        /// </summary>
        public IFormFile Dfeubicacionarchivop12 { get; set; }

        public string Dfecontrasena { get; set; }

         public IFormFile Dfeimagen { get; set; }

        public bool? Dfepruebaproduccion { get; set; }
    }
}
