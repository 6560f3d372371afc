/*
 * Adds an optional receiving-company reference to document headers. It is a nullable long column,
 * indexed, and tied by foreign key to the company table's key, so existing headers stay valid with
 * null.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000012 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONT.DocumentoCabecera", "IdEmpresaReceptora", c => c.Long());
            CreateIndex("CONT.DocumentoCabecera", "IdEmpresaReceptora");
            AddForeignKey("CONT.DocumentoCabecera", "IdEmpresaReceptora", "CAT.Empresa", "IdEmpresa");
        }
        
        public override void Down()
        {
            // Undoes Up in the opposite order, so the constraint that references the column is
            // gone before the column itself is dropped.
            DropForeignKey("CONT.DocumentoCabecera", "IdEmpresaReceptora", "CAT.Empresa");
            DropIndex("CONT.DocumentoCabecera", new[] { "IdEmpresaReceptora" });
            DropColumn("CONT.DocumentoCabecera", "IdEmpresaReceptora");
        }
    }
}
