/*
 * Entity Framework 6 migration that adds seven columns to CONT.DocumentoFacturaReembolso: three
 * required long keys, each indexed and tied by a foreign key to a catalog table, and four
 * unbounded string columns. Up adds the columns, then the indexes, then the constraints. Down
 * undoes the same steps in reverse order. The partial class half carrying IMigrationMetadata
 * supplies the Id and stored model that Entity Framework uses to place this step in the migration
 * history.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000080 : DbMigration
    {
        public override void Up()
        {
            // The three long columns are non-nullable, so rows already in the table must end up
            // with values that exist in the referenced tables, or adding the foreign keys below
            // will fail.
            AddColumn("CONT.DocumentoFacturaReembolso", "IdTipoIdentificacion", c => c.Long(nullable: false));
            AddColumn("CONT.DocumentoFacturaReembolso", "IdTipoTipoPersona", c => c.Long(nullable: false));
            AddColumn("CONT.DocumentoFacturaReembolso", "IdTipoDocumentoObjetoRetencion", c => c.Long(nullable: false));
            AddColumn("CONT.DocumentoFacturaReembolso", "EstablecimientoReembolso", c => c.String());
            AddColumn("CONT.DocumentoFacturaReembolso", "ProvReembolso", c => c.String());
            AddColumn("CONT.DocumentoFacturaReembolso", "NumAutorizacionDOcumentoObjetoRetencion", c => c.String());
            AddColumn("CONT.DocumentoFacturaReembolso", "PuntoEmision", c => c.String());
            CreateIndex("CONT.DocumentoFacturaReembolso", "IdTipoIdentificacion");
            CreateIndex("CONT.DocumentoFacturaReembolso", "IdTipoTipoPersona");
            CreateIndex("CONT.DocumentoFacturaReembolso", "IdTipoDocumentoObjetoRetencion");
            // The referenced key column is IdTipoDocumento, not a column of the same name as the
            // local one.
            AddForeignKey("CONT.DocumentoFacturaReembolso", "IdTipoDocumentoObjetoRetencion", "CAT.TipoDocumento", "IdTipoDocumento");
            AddForeignKey("CONT.DocumentoFacturaReembolso", "IdTipoIdentificacion", "CAT.TipoIdentificacion", "IdTipoIdentificacion");
            AddForeignKey("CONT.DocumentoFacturaReembolso", "IdTipoTipoPersona", "CONF.TipoPersona", "IdTipoPersona");
        }
        
        public override void Down()
        {
            // The constraints have to go first, because a column that a foreign key still uses
            // cannot be dropped.
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdTipoTipoPersona", "CONF.TipoPersona");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdTipoIdentificacion", "CAT.TipoIdentificacion");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdTipoDocumentoObjetoRetencion", "CAT.TipoDocumento");
            // The indexes are dropped before their columns so each column can then be removed on
            // its own.
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdTipoDocumentoObjetoRetencion" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdTipoTipoPersona" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdTipoIdentificacion" });
            DropColumn("CONT.DocumentoFacturaReembolso", "PuntoEmision");
            DropColumn("CONT.DocumentoFacturaReembolso", "NumAutorizacionDOcumentoObjetoRetencion");
            DropColumn("CONT.DocumentoFacturaReembolso", "ProvReembolso");
            DropColumn("CONT.DocumentoFacturaReembolso", "EstablecimientoReembolso");
            DropColumn("CONT.DocumentoFacturaReembolso", "IdTipoDocumentoObjetoRetencion");
            DropColumn("CONT.DocumentoFacturaReembolso", "IdTipoTipoPersona");
            DropColumn("CONT.DocumentoFacturaReembolso", "IdTipoIdentificacion");
        }
    }
}
