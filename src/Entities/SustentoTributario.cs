/*
 * Catalog row with a name and a code that derives from CrudEntities rather than CrudAuditoria, so
 * its base fields come from that helper class.
 */
using Base.Infraestructure.Data.Helpers;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class SustentoTributario : CrudEntities
    {
        public long IdSustentoTributario { get; set; }

        public string NombreSustentoTributario { get; set; }

        public string CodigoSustentoTributario { get; set; }
    }
}
