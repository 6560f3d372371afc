namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000019 : DbMigration
    {
        
        public override void Up()
        {
            AddColumn("CAT.Producto", "GrabaICE", c => c.Boolean());
            AddColumn("CAT.Producto", "TarifaIce", c => c.Decimal(precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            DropColumn("CAT.Producto", "TarifaIce");
            DropColumn("CAT.Producto", "GrabaICE");
        }
    }
}
