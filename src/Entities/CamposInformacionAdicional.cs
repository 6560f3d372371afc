/*
 * Carries an IdEmpresa and an IdTipoDocumento plus up to ten name strings,
 * NombreInformacionAdicional_1 to _10. CabeceraCamposInformacionAdicional rows reference this
 * class through IdCamposInformacionAdicional and keep content slots numbered the same way.
 */
namespace AgricolaData.Entities
{
    public class CamposInformacionAdicional : CrudAuditoria
    {
        public long IdCamposInformacionAdicional { get; set; }
        public long IdEmpresa { get; set; }
        public long IdTipoDocumento { get; set; }
        /// <summary>
        /// Any slot may be null; this class does not require names to be filled in order or to be
        /// distinct.
        /// </summary>
        public string NombreInformacionAdicional_1 { get; set; }
        public string NombreInformacionAdicional_2 { get; set; }
        public string NombreInformacionAdicional_3 { get; set; }
        public string NombreInformacionAdicional_4 { get; set; }
        public string NombreInformacionAdicional_5 { get; set; }
        public string NombreInformacionAdicional_6 { get; set; }
        public string NombreInformacionAdicional_7 { get; set; }
        public string NombreInformacionAdicional_8 { get; set; }
        public string NombreInformacionAdicional_9 { get; set; }
        public string NombreInformacionAdicional_10 { get; set; }
        public virtual Empresa Empresa { get; set; }
        public virtual TipoDocumento TipoDocumento { get; set; }

        public CamposInformacionAdicional()
        {

        }
    }
}
