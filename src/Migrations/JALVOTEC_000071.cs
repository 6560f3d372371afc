/*
 * Adds the nullable decimal column ComprobantevSubtotal8 to CONT.ProformaCabecera, and Down drops
 * it.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000071 : DbMigration
    {
        public override void Up()
        {
            // Scale 2 keeps two decimal places, and rows that already exist read NULL.
            AddColumn("CONT.ProformaCabecera", "ComprobantevSubtotal8", c => c.Decimal(precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            DropColumn("CONT.ProformaCabecera", "ComprobantevSubtotal8");
        }
    }
}
