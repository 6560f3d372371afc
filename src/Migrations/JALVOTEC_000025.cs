/*
 * Adds a nullable Boolean column EsOrdenFacturacionCargada to CONT.DocumentoCabecera and drops it
 * on downgrade; existing rows hold NULL, not false.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000025 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONT.DocumentoCabecera", "EsOrdenFacturacionCargada", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("CONT.DocumentoCabecera", "EsOrdenFacturacionCargada");
        }
    }
}
