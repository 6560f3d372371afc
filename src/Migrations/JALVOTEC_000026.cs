/*
 * Adds the nullable boolean column PrecioManual to CAT.Producto, and Down removes it again.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000026 : DbMigration
    {
        public override void Up()
        {
            // c.Boolean() with no argument is nullable, so rows already in the table hold NULL
            // after the upgrade.
            AddColumn("CAT.Producto", "PrecioManual", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("CAT.Producto", "PrecioManual");
        }
    }
}
