/*
 * Adds a text column to the reimbursement invoice header table. c.String() with no length gives an
 * unbounded nullable string, so existing rows hold null.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000084 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONT.DocumentoFacturaReembolso", "SecuencialNumAutorizacionDOcumentoObjetoRetencion", c => c.String());
        }
        
        public override void Down()
        {
            // Rolling back loses any values stored in this column.
            DropColumn("CONT.DocumentoFacturaReembolso", "SecuencialNumAutorizacionDOcumentoObjetoRetencion");
        }
    }
}
