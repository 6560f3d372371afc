/*
 * Adds a nullable free-text economic activity name to companies; Down drops it, discarding any
 * stored names.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000007 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CAT.Empresa", "NombreActividadEconomica", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("CAT.Empresa", "NombreActividadEconomica");
        }
    }
}
