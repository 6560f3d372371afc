/*
 * Adds a required issue-date column to billing orders. Down drops it.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000015 : DbMigration
    {
        public override void Up()
        {
            // No default value is passed here, so existing rows depend on what the provider
            // supplies for a non-null column.
            AddColumn("APP.OrdenFacturacion", "FechaEmision", c => c.DateTime(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("APP.OrdenFacturacion", "FechaEmision");
        }
    }
}
