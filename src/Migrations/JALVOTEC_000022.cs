/*
 * Adds a nullable string column RutaImagen to table CAT.Empresa on upgrade and drops it again on
 * downgrade.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000022 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CAT.Empresa", "RutaImagen", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("CAT.Empresa", "RutaImagen");
        }
    }
}
