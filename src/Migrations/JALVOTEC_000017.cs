namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000017 : DbMigration
    {
        public override void Up()
        {
            // Required, with no default given, so existing company rows still need some value.
            AddColumn("CAT.Empresa", "NumDecimales", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("CAT.Empresa", "NumDecimales");
        }
    }
}
