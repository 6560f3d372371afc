using System;

namespace Agricola.Seguridad.Generales.Parametros
{
    /// <summary>
    /// System registered in the security module; the migrations Seed adds "SEG".
    /// </summary>
    public class Sistema
    {
        public int ID { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

        public string Descripcion { get; set; }

        public bool Estado { get; set; }

        public DateTime FechaCreacion { get; set; }

        public int AuditoriaUsuarioId { get; set; }
    }
}
