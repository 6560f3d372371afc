/*
 * Removes the IdEmpresa column from CAT.TipoPlanes together with its foreign key to CAT.Empresa
 * and its index; Down restores all three.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000033 : DbMigration
    {
        public override void Up()
        {
            // The foreign key and index depend on the column, so they are dropped first.
            DropForeignKey("CAT.TipoPlanes", "IdEmpresa", "CAT.Empresa");
            DropIndex("CAT.TipoPlanes", new[] { "IdEmpresa" });
            DropColumn("CAT.TipoPlanes", "IdEmpresa");
        }
        
        public override void Down()
        {
            AddColumn("CAT.TipoPlanes", "IdEmpresa", c => c.Long(nullable: false));
            CreateIndex("CAT.TipoPlanes", "IdEmpresa");
            AddForeignKey("CAT.TipoPlanes", "IdEmpresa", "CAT.Empresa", "IdEmpresa");
        }
    }
}
