/*
 * Adds a required IdEmpresa column to CONF.Persona, indexes it and ties it by foreign key to
 * CAT.Empresa's IdEmpresa; Down reverses these steps.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000003 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONF.Persona", "IdEmpresa", c => c.Long(nullable: false));
            CreateIndex("CONF.Persona", "IdEmpresa");
            AddForeignKey("CONF.Persona", "IdEmpresa", "CAT.Empresa", "IdEmpresa");
        }
        
        public override void Down()
        {
            // The foreign key goes first, because the index and column it relies on can't be
            // dropped while it still refers to them.
            DropForeignKey("CONF.Persona", "IdEmpresa", "CAT.Empresa");
            DropIndex("CONF.Persona", new[] { "IdEmpresa" });
            DropColumn("CONF.Persona", "IdEmpresa");
        }
    }
}
