/*
 * Adds two nullable decimal columns, ComprobantevIvatotalIva8 and ComprobantevIvatotalIva14, to
 * CONT.DocumentoCabecera, and Down drops them in reverse order.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000070 : DbMigration
    {
        public override void Up()
        {
            // Precision 18 with scale 2 keeps two decimal places and up to 16 integer digits.
            AddColumn("CONT.DocumentoCabecera", "ComprobantevIvatotalIva8", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("CONT.DocumentoCabecera", "ComprobantevIvatotalIva14", c => c.Decimal(precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            DropColumn("CONT.DocumentoCabecera", "ComprobantevIvatotalIva14");
            DropColumn("CONT.DocumentoCabecera", "ComprobantevIvatotalIva8");
        }
    }
}
