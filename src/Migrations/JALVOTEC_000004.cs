/*
 * Gives CAT.Producto a required IdEmpresa column with an index and a foreign key to CAT.Empresa's
 * IdEmpresa; Down undoes them in reverse order.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000004 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CAT.Producto", "IdEmpresa", c => c.Long(nullable: false));
            CreateIndex("CAT.Producto", "IdEmpresa");
            AddForeignKey("CAT.Producto", "IdEmpresa", "CAT.Empresa", "IdEmpresa");
        }
        
        public override void Down()
        {
            // Up's steps are reversed so the constraint is dropped before the index and column it
            // depends on.
            DropForeignKey("CAT.Producto", "IdEmpresa", "CAT.Empresa");
            DropIndex("CAT.Producto", new[] { "IdEmpresa" });
            DropColumn("CAT.Producto", "IdEmpresa");
        }
    }
}
