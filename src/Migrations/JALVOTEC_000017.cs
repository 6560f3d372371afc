namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000017 : DbMigration
    {
        public override void Up()
        {
            // Nullable, so existing company rows get null and no decimal count is assumed.
            AddColumn("CAT.Empresa", "NumDecimales", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("CAT.Empresa", "NumDecimales");
        }
    }
}
