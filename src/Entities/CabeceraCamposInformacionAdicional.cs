/*
 * Holds one record of up to ten free-text values, ContenidoInformacionAdicional_1 through _10,
 * tied to a header by IdCabecera and to a CamposInformacionAdicional row whose
 * NombreInformacionAdicional slots use the same numbering. The class holds data only, and its
 * remaining members come from the CrudAuditoria base.
 */
namespace AgricolaData.Entities
{
    public class CabeceraCamposInformacionAdicional : CrudAuditoria
    {
        public long IdCabeceraCamposInformacionAdicional { get; set; }
        public long IdCamposInformacionAdicional { get; set; }
        /// <summary>
        /// Unlike the other ids, IdCabecera has no navigation property in this class, so the header
        /// it names is reached only through this raw number.
        /// </summary>
        public long IdCabecera { get; set; }
        public long IdTipoDocumento { get; set; }
        /// <summary>
        /// Slot n here sits beside NombreInformacionAdicional_n of the linked
        /// CamposInformacionAdicional; each slot is a nullable string and nothing in this class
        /// limits its length or content.
        /// </summary>
        public string ContenidoInformacionAdicional_1 { get; set; }
        public string ContenidoInformacionAdicional_2 { get; set; }
        public string ContenidoInformacionAdicional_3 { get; set; }
        public string ContenidoInformacionAdicional_4 { get; set; }
        public string ContenidoInformacionAdicional_5 { get; set; }
        public string ContenidoInformacionAdicional_6 { get; set; }
        public string ContenidoInformacionAdicional_7 { get; set; }
        public string ContenidoInformacionAdicional_8 { get; set; }
        public string ContenidoInformacionAdicional_9 { get; set; }
        public string ContenidoInformacionAdicional_10 { get; set; }

        public virtual CamposInformacionAdicional CamposInformacionAdicional { get; set; }
        public virtual TipoDocumento TipoDocumento { get; set; }

        public CabeceraCamposInformacionAdicional()
        {

        }
    }
}
