/*
 * Rolls back the reimbursement-invoice schema of migration JALVOTEC_000079 under Entity Framework
 * 6 migrations by removing its header and detail tables in the CONT schema. Down first drops the
 * foreign keys that the two tables hold, then the single-column indexes on those key columns, and
 * only then the tables themselves. The explicit IMigrationMetadata members give the migrations
 * runner this migration's identifier, a null source model and a target model read from embedded
 * resources.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;

    /// <summary>
    /// Migracion (diseño) Timestamp 20250216193854 JALVOTEC_00.00.79
    /// </summary>
    public sealed partial class JALVOTEC_000079 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
                
        /// <summary>
        /// Operations are queued and run in call order, so the foreign keys and indexes are removed
        /// while their tables still exist. The detail table's keys go first because they include
        /// its link back to the header table.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("CONT.DocumentoFacturaReembolsoDetalle", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CONT.DocumentoFacturaReembolsoDetalle", "IdProducto", "CAT.Producto");
            DropForeignKey("CONT.DocumentoFacturaReembolsoDetalle", "IdDocumentoFacturaReembolsoCabecera", "CONT.DocumentoFacturaReembolso");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdPersonaReceptor", "CONF.Persona");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdPersona", "CONF.Persona");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdImpuestoOrdenFacturacion", "CAT.Impuesto");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdFormaPago", "CAT.FormaPago");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdEmpresaReceptora", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdEmpresa", "CAT.Empresa");
            DropIndex("CONT.DocumentoFacturaReembolsoDetalle", new[] { "IdUnidadMedida" });
            DropIndex("CONT.DocumentoFacturaReembolsoDetalle", new[] { "IdProducto" });
            DropIndex("CONT.DocumentoFacturaReembolsoDetalle", new[] { "IdDocumentoFacturaReembolsoCabecera" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdImpuestoOrdenFacturacion" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdEmpresaReceptora" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdPersonaReceptor" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdRegimen" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdFormaPago" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdPersona" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdPuntoVenta" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdEstablecimiento" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdEmpresa" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdTipoDocumento" });

            // Both tables are dropped only after all their constraints and indexes are gone, and
            // the detail table goes before the header table it pointed at.
            DropTable("CONT.DocumentoFacturaReembolsoDetalle");
            DropTable("CONT.DocumentoFacturaReembolso");
        }
        
        #region Propiedades de Metadatos de Migracion
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            // The identifier starts with a timestamp, which Entity Framework uses to order
            // migrations. It must stay unchanged once applied, because the database's migration
            // history records it.
            get { return "202502161938544_JALVOTEC_00.00.79"; }
        }

        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            // Null means no source model snapshot is supplied for this migration.
            get { return null; }
        }

        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Looks up the resources embedded under this class's full type name; Target reads its
        /// serialized model from the "Target" entry.
        /// </summary>
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(JALVOTEC_000079));
        #endregion
    }
}
