/*
 * Maps ConsultaArchivosSri to COM.ConsultaArchivosSri, with each row owned by one Empresa;
 * FacturaCompraCabeceraTexto rows in turn require one of these.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class ConsultaArchivosSriConfig : EntityTypeConfiguration<ConsultaArchivosSri>
    {
        public ConsultaArchivosSriConfig()
        {
            ToTable("ConsultaArchivosSri", "COM");

            HasKey(x => x.IdConsultaArchivosSri);

            HasRequired(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
        }
    }
}
