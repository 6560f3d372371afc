/*
 * Rolls the database schema back for this step by removing the retention-document tables and their
 * catalog tables. It runs in three phases: foreign keys first, then indexes on the key columns,
 * then the tables. Each phase depends on the one before, so the statement order matters.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000038 : DbMigration
    {
        /// <summary>
        /// Entity Framework runs this when migrating down past this step. Each call queues a schema
        /// operation, and the queued operations run in the order written.
        /// </summary>
        public override void Down()
        {
            // Constraints go first because a table cannot be dropped while a foreign key still
            // points to it. Tables such as CAT.TipoDocumento, CONF.Persona and CAT.Empresa only
            // lose their incoming constraints here and are never dropped.
            DropForeignKey("CONT.DocumentoCabeceraRetencion", "IdTiposEmision", "CAT.TipoEmision");
            DropForeignKey("CONT.DocumentoCabeceraRetencion", "IdTipoDocumentoObjetoRetencion", "CAT.TipoDocumento");
            DropForeignKey("CONT.DocumentoCabeceraRetencion", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.DocumentoCabeceraRetencion", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CONT.DocumentoCabeceraRetencion", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.DocumentoCabeceraRetencion", "IdPersonaReceptor", "CONF.Persona");
            DropForeignKey("CONT.DocumentoCabeceraRetencion", "IdPersona", "CONF.Persona");
            DropForeignKey("CONT.DocumentoCabeceraRetencion", "IdEstablecimiento", "CONF.Establecimiento");
            // The header table has keys in both directions. It is the child of these catalogs and
            // the parent of the error and detail tables, so both sides must be unlinked before it
            // can go.
            DropForeignKey("CONT.ErrorDocumentoRetencion", "IdTipoErrorDocumentoRetencion", "CAT.TipoErrorDocumentoRetencion");
            DropForeignKey("CONT.ErrorDocumentoRetencion", "IdDocumentoCabeceraRetencion", "CONT.DocumentoCabeceraRetencion");
            DropForeignKey("CONT.DocumentoCabeceraRetencion", "IdEmpresaReceptora", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoCabeceraRetencion", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoDetalleRetencion", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CONT.DocumentoDetalleRetencion", "IdDocumentoCabeceraRetencion", "CONT.DocumentoCabeceraRetencion");
            DropForeignKey("CONT.DocumentoDetalleRetencion", "IdCodigoRetencion", "CAT.CodigoRetencion");
            DropForeignKey("CAT.CodigoRetencion", "IdTipoRetencion", "CAT.TipoRetencion");
            DropForeignKey("CAT.PorcentajeCodigoRetencion", "IdCodigoRetencion", "CAT.CodigoRetencion");
            // Each index named here covers one foreign-key column, and the index drops name their
            // tables and columns exactly as given.
            DropIndex("CONT.ErrorDocumentoRetencion", new[] { "IdDocumentoCabeceraRetencion" });
            DropIndex("CONT.ErrorDocumentoRetencion", new[] { "IdTipoErrorDocumentoRetencion" });
            DropIndex("CONT.DocumentoDetalleRetencion", new[] { "IdUnidadMedida" });
            DropIndex("CONT.DocumentoDetalleRetencion", new[] { "IdCodigoRetencion" });
            DropIndex("CONT.DocumentoDetalleRetencion", new[] { "IdDocumentoCabeceraRetencion" });
            DropIndex("CONT.DocumentoCabeceraRetencion", new[] { "IdEmpresaReceptora" });
            DropIndex("CONT.DocumentoCabeceraRetencion", new[] { "IdPersonaReceptor" });
            DropIndex("CONT.DocumentoCabeceraRetencion", new[] { "IdRegimen" });
            DropIndex("CONT.DocumentoCabeceraRetencion", new[] { "IdPersona" });
            DropIndex("CONT.DocumentoCabeceraRetencion", new[] { "IdTiposEmision" });
            DropIndex("CONT.DocumentoCabeceraRetencion", new[] { "IdTipoDocumentoObjetoRetencion" });
            DropIndex("CONT.DocumentoCabeceraRetencion", new[] { "IdPuntoVenta" });
            DropIndex("CONT.DocumentoCabeceraRetencion", new[] { "IdEstablecimiento" });
            DropIndex("CONT.DocumentoCabeceraRetencion", new[] { "IdEmpresa" });
            DropIndex("CONT.DocumentoCabeceraRetencion", new[] { "IdTipoDocumento" });
            DropIndex("CAT.PorcentajeCodigoRetencion", new[] { "IdCodigoRetencion" });
            DropIndex("CAT.CodigoRetencion", new[] { "IdTipoRetencion" });
            // Tables drop children before parents. For example, ErrorDocumentoRetencion and
            // DocumentoDetalleRetencion go before DocumentoCabeceraRetencion.
            DropTable("CAT.TipoEmision");
            DropTable("CAT.TipoErrorDocumentoRetencion");
            DropTable("CONT.ErrorDocumentoRetencion");
            DropTable("CONT.DocumentoDetalleRetencion");
            DropTable("CONT.DocumentoCabeceraRetencion");
            // Removing TipoRetencion before CodigoRetencion is allowed only because the constraint
            // between them was dropped earlier. PorcentajeCodigoRetencion still precedes
            // CodigoRetencion.
            DropTable("CAT.TipoRetencion");
            DropTable("CAT.PorcentajeCodigoRetencion");
            DropTable("CAT.CodigoRetencion");
        }
    }
}
