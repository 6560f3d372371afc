/*
 * Keeps a long counter and a CantidadCaracteres width per TipoDocumento and company, optionally
 * narrowed by Persona, establishment and point of sale through nullable keys, each with its own
 * navigation; the class itself neither increments the counter nor formats it to that width.
 */
namespace AgricolaData.Entities
{
    public class SecuenciaDocumentos: CrudAuditoria
    {
        public long IdSecuenciaDocumento { get; set; }

        public long IdTipoDocumento { get; set; }

        public long SecuenciaDocumento { get; set; }

        public int CantidadCaracteres { get; set; }

        public long IdEmpresa { get; set; }

        public long? IdPersona { get; set; }

        public long? IdEstablecimiento { get; set; }

        public long? IdPuntoVenta { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual Persona Persona { get; set; }

        public virtual TipoDocumento TipoDocumento { get; set; }

        public virtual Establecimiento Establecimiento { get; set; }

        public virtual PuntoVenta PuntoVenta { get; set; }

    }
}
