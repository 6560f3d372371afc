/*
 * Adds three decimal(18,2) columns to CONT.ProformaCabecera in Up, and Down drops them in reverse
 * order, restoring the table's earlier shape.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000078 : DbMigration
    {
        public override void Up()
        {
            // Both Ivatotal columns are declared NOT NULL, so rows already in the table need a
            // value for them, unlike the nullable Subtotal5 column.
            AddColumn("CONT.ProformaCabecera", "ComprobantevIvatotal8", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("CONT.ProformaCabecera", "ComprobantevIvatotal5", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("CONT.ProformaCabecera", "ComprobantevSubtotal5", c => c.Decimal(precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            DropColumn("CONT.ProformaCabecera", "ComprobantevSubtotal5");
            DropColumn("CONT.ProformaCabecera", "ComprobantevIvatotal5");
            DropColumn("CONT.ProformaCabecera", "ComprobantevIvatotal8");
        }
    }
}
