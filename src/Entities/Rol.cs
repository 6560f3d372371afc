using System;

namespace Base.Infraestructure.Data.Domain
{
    /// <summary>
    /// User role in SGR.Roles. Its Id is a string made in code (KeyGenerator), and Seed matches
    /// roles by Codigo.
    /// </summary>
    public class Rol
    {
        public string Id { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

        public string Descripcion { get; set; }

        public bool Estado { get; set; }

        public bool EstadoRegistro { get; set; }

        public DateTime FechaCreacion { get; set; }
    }
}
