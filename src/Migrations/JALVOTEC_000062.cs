/*
 * Adds a nullable string column RutaLogo to CONF.Establecimiento on upgrade and drops it on
 * rollback.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000062 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONF.Establecimiento", "RutaLogo", c => c.String());
        }
        
        public override void Down()
        {
            // Rollback discards every value stored in the column.
            DropColumn("CONF.Establecimiento", "RutaLogo");
        }
    }
}
