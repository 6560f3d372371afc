/*
 * Adds a required integer column CantUsuarios to CAT.TipoPlanes, and Down drops it.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000034 : DbMigration
    {
        public override void Up()
        {
            // Non-nullable, so each existing row must receive a value when the column is added.
            AddColumn("CAT.TipoPlanes", "CantUsuarios", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("CAT.TipoPlanes", "CantUsuarios");
        }
    }
}
