/*
 * Adds three decimal(18,2) columns to CONT.DocumentoCabecera in Up, and Down drops the same three,
 * so reverting restores the table's earlier shape.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000077 : DbMigration
    {
        public override void Up()
        {
            // No nullable argument is passed, so each column is created as nullable and existing
            // rows hold NULL.
            AddColumn("CONT.DocumentoCabecera", "ComprobantevSubtotal5", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalIva5", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("CONT.DocumentoCabecera", "ComprobantevIvatotalIva5", c => c.Decimal(precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            DropColumn("CONT.DocumentoCabecera", "ComprobantevIvatotalIva5");
            DropColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalIva5");
            DropColumn("CONT.DocumentoCabecera", "ComprobantevSubtotal5");
        }
    }
}
