/*
 * Adds a nullable string column RutaWebLogo to CONF.Establecimiento, beside RutaLogo, and drops it
 * on rollback.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000065 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONF.Establecimiento", "RutaWebLogo", c => c.String());
        }
        
        public override void Down()
        {
            // Values stored in the column are lost on rollback.
            DropColumn("CONF.Establecimiento", "RutaWebLogo");
        }
    }
}
