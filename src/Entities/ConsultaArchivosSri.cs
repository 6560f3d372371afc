/*
 * Records one consultation for an Empresa, with FechaConsulta and the UsuarioConsulta string;
 * FacturaCompraCabeceraTexto rows point back to it through IdConsultaArchivosSri.
 */
using System;

namespace AgricolaData.Entities
{
    public class ConsultaArchivosSri : CrudAuditoria
    {
        public long IdConsultaArchivosSri { get; set; }
        public long IdEmpresa { get; set; }
        public DateTime FechaConsulta { get; set; }
        public string UsuarioConsulta { get; set; }
        
        public virtual Empresa Empresa { get; set; }

        public ConsultaArchivosSri()
        {

        }
    }
}
