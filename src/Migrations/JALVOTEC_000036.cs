/*
 * Up adds a nullable long IdEmpresa column to CAT.PlanesxUsuarios, indexes it and ties it by
 * foreign key to CAT.Empresa; Down undoes these steps in reverse.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000036 : DbMigration
    {
        public override void Up()
        {
            // Nullable, so existing rows take null without needing a default.
            AddColumn("CAT.PlanesxUsuarios", "IdEmpresa", c => c.Long());
            CreateIndex("CAT.PlanesxUsuarios", "IdEmpresa");
            AddForeignKey("CAT.PlanesxUsuarios", "IdEmpresa", "CAT.Empresa", "IdEmpresa");
        }
        
        public override void Down()
        {
            // Drop the key first, since the column cannot go while a constraint uses it.
            DropForeignKey("CAT.PlanesxUsuarios", "IdEmpresa", "CAT.Empresa");
            DropIndex("CAT.PlanesxUsuarios", new[] { "IdEmpresa" });
            DropColumn("CAT.PlanesxUsuarios", "IdEmpresa");
        }
    }
}
