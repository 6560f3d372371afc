/*
 * Adds a nullable decimal(18,2) rate column to the tax table, so existing tax rows read null until
 * a rate is set.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000013 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CAT.Impuesto", "Tarifa", c => c.Decimal(precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            DropColumn("CAT.Impuesto", "Tarifa");
        }
    }
}
