/*
 * Adds a required decimal column ComprobantevDescuentoTotal to CONT.DocumentoCabecera, and Down
 * drops it.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000027 : DbMigration
    {
        public override void Up()
        {
            // Declared non-nullable, so every existing row needs a value when the column is added;
            // precision 18 with scale 2 leaves 16 digits before the decimal point.
            AddColumn("CONT.DocumentoCabecera", "ComprobantevDescuentoTotal", c => c.Decimal(nullable: false, precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            DropColumn("CONT.DocumentoCabecera", "ComprobantevDescuentoTotal");
        }
    }
}
