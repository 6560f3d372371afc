namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000020 : DbMigration
    {
        
        public override void Up()
        {
            AlterColumn("CAT.Producto", "Precio", c => c.Decimal(nullable: false, precision: 20, scale: 6));
        }
        
        public override void Down()
        {
            AlterColumn("CAT.Producto", "Precio", c => c.Decimal(nullable: false, precision: 18, scale: 2));
        }
    }
}
