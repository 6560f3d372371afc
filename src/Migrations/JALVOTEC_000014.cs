/*
 * Adds five nullable text columns to document headers, each holding a file path for a different
 * generated or received document. Down drops them in the reverse order of creation.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000014 : DbMigration
    {
        public override void Up()
        {
            // String() with no maximum length gives an unbounded text column, so long paths are
            // not cut off.
            AddColumn("CONT.DocumentoCabecera", "pathDocXmlGenerado", c => c.String());
            AddColumn("CONT.DocumentoCabecera", "pathDocFirmado", c => c.String());
            AddColumn("CONT.DocumentoCabecera", "pathDocRecibido", c => c.String());
            AddColumn("CONT.DocumentoCabecera", "pathDocAutorizado", c => c.String());
            AddColumn("CONT.DocumentoCabecera", "pathDocRide", c => c.String());
        }
        
        public override void Down()
        {
            // Each column is independent, so the reverse order only mirrors Up.
            DropColumn("CONT.DocumentoCabecera", "pathDocRide");
            DropColumn("CONT.DocumentoCabecera", "pathDocAutorizado");
            DropColumn("CONT.DocumentoCabecera", "pathDocRecibido");
            DropColumn("CONT.DocumentoCabecera", "pathDocFirmado");
            DropColumn("CONT.DocumentoCabecera", "pathDocXmlGenerado");
        }
    }
}
