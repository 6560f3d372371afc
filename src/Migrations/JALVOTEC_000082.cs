/*
 * Adds a nullable date column to the reimbursement invoice header table, so existing rows get
 * null.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000082 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONT.DocumentoFacturaReembolso", "FechaEmisionDocumentoObjetoRetencio", c => c.DateTime());
        }
        
        public override void Down()
        {
            // Rolling back discards any dates stored in this column.
            DropColumn("CONT.DocumentoFacturaReembolso", "FechaEmisionDocumentoObjetoRetencio");
        }
    }
}
