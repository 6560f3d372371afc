/*
 * A lookup row holding an IdTipoEmision and a Tipo string; DocumentoCabeceraRetencion reaches it
 * through its TiposEmision navigation.
 */
namespace AgricolaData.Entities
{
    public class TipoEmision : CrudAuditoria
    {
        public long IdTipoEmision { get; set; }
        public string Tipo { get; set; }

        public TipoEmision()
        {

        }
    }
}
