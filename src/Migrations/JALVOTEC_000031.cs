/*
 * Adds the text column DetalleFila to APP.FilasOrdenFacturacion, and Down drops it.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000031 : DbMigration
    {
        public override void Up()
        {
            // c.String() with no arguments sets no maximum length and leaves the column nullable.
            AddColumn("APP.FilasOrdenFacturacion", "DetalleFila", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("APP.FilasOrdenFacturacion", "DetalleFila");
        }
    }
}
