/*
 * Adds a required tax reference to billing orders and makes the VAT flag nullable; Down restores
 * the flag as required and removes the reference.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000006 : DbMigration
    {
        public override void Up()
        {
            AddColumn("APP.OrdenFacturacion", "IdImpuesto", c => c.Long(nullable: false));
            AlterColumn("APP.OrdenFacturacion", "AplicaIva", c => c.Boolean());
            CreateIndex("APP.OrdenFacturacion", "IdImpuesto");
            AddForeignKey("APP.OrdenFacturacion", "IdImpuesto", "CAT.Impuesto", "IdImpuesto");
        }
        
        public override void Down()
        {
            DropForeignKey("APP.OrdenFacturacion", "IdImpuesto", "CAT.Impuesto");
            DropIndex("APP.OrdenFacturacion", new[] { "IdImpuesto" });
            // Every order must hold a flag value before the column can turn non-nullable again.
            AlterColumn("APP.OrdenFacturacion", "AplicaIva", c => c.Boolean(nullable: false));
            DropColumn("APP.OrdenFacturacion", "IdImpuesto");
        }
    }
}
