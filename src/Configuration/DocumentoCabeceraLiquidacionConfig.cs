/*
 * Maps DocumentoCabeceraLiquidacion to the CONT schema, fixing the decimal precision of its
 * amounts and declaring its foreign keys. None of the relationships cascade deletes.
 * DocumentoDetalleLiquidacionConfig supplies the other side of the relationship to its lines,
 * through the DocumentoDetalleLiquidaciones collection.
 */
using AgricolaData.Entities;
using System.Data.Entity.ModelConfiguration;

namespace AgricolaData.Configuration
{
    public class DocumentoCabeceraLiquidacionConfig : EntityTypeConfiguration<DocumentoCabeceraLiquidacion>
    {
        public DocumentoCabeceraLiquidacionConfig()
        {
            ToTable("DocumentoCabeceraLiquidacion", "CONT");

            HasKey(x => x.IdDocumentoCabeceraLiquidacion);

            // decimal(20,6) holds up to 14 digits before the point and 6 after, for example
            // 12345678901234.123456; every amount below and PorcentajeDescuento use this same
            // precision.
            Property(x => x.ComprobantevSubtotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevIvatotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotal0).HasPrecision(20, 6);
            Property(x => x.ComprobantevTotal).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotal12).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotalNoIva).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubtotalExcento).HasPrecision(20, 6);
            Property(x => x.ComprobantevSubSinImpuesto).HasPrecision(20, 6);
            Property(x => x.PorcentajeDescuento).HasPrecision(20, 6);

            // Only Persona and TipoDocumento are mandatory, so their FK columns are non-nullable,
            // and deleting a referenced row fails while this row still refers to it.
            HasRequired(x => x.Persona).WithMany().HasForeignKey(c => c.IdPersona).WillCascadeOnDelete(false);
            HasRequired(x => x.TipoDocumento).WithMany().HasForeignKey(c => c.IdTipoDocumento).WillCascadeOnDelete(false);
            // HasOptional expects nullable FK properties; a null IdEmpresa or other optional Id
            // leaves that navigation empty instead of failing.
            HasOptional(x => x.Empresa).WithMany().HasForeignKey(c => c.IdEmpresa).WillCascadeOnDelete(false);
            HasOptional(x => x.Establecimiento).WithMany().HasForeignKey(c => c.IdEstablecimiento).WillCascadeOnDelete(false);
            HasOptional(x => x.PuntoVenta).WithMany().HasForeignKey(c => c.IdPuntoVenta).WillCascadeOnDelete(false);
            HasOptional(x => x.FormaPago).WithMany().HasForeignKey(c => c.IdFormaPago).WillCascadeOnDelete(false);
            HasOptional(x => x.Regimen).WithMany().HasForeignKey(c => c.IdRegimen).WillCascadeOnDelete(false);
            HasOptional(x => x.PersonaReceptor).WithMany().HasForeignKey(c => c.IdPersonaReceptor).WillCascadeOnDelete(false);
            HasOptional(x => x.EmpresaReceptora).WithMany().HasForeignKey(c => c.IdEmpresaReceptora).WillCascadeOnDelete(false);
            HasOptional(x => x.ImpuestoOrdenFacturacion).WithMany().HasForeignKey(c => c.IdImpuestoOrdenFacturacion).WillCascadeOnDelete(false);
        }
    }
}
