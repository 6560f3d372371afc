/*
 * Document-type row with a code and a name. Nullable keys can scope it to an Establecimiento, a
 * PuntoVenta, a Persona or an Empresa, and each key sits beside a reference of the same type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class TipoDocumento : CrudAuditoria
    {
        public long IdTipoDocumento { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }

        public long? IdEstablecimiento { get; set; }

        public long? IdPuntoVenta { get; set; }

        public long? IdPersona { get; set; }

        public long? IdEmpresa { get; set; }

        /// <summary>
        /// SecuenciaDocumento is a non-nullable int, so it reads 0 until it is set, while
        /// DocumentoSri is nullable.
        /// </summary>
        public int SecuenciaDocumento { get; set; }

        public bool? DocumentoSri { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }

        public virtual PuntoVenta PuntoVenta { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual Persona Persona { get; set; }

    }
}
