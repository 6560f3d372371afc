/*
 * Adds a FechaAutorizacion date-time column to CONT.DocumentoCabeceraLiquidacion on upgrade and
 * drops it on downgrade.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000067 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONT.DocumentoCabeceraLiquidacion", "FechaAutorizacion", c => c.DateTime());
        }
        
        public override void Down()
        {
            // Dropping the column discards any dates already stored in it.
            DropColumn("CONT.DocumentoCabeceraLiquidacion", "FechaAutorizacion");
        }
    }
}
