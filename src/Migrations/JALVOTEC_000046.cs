/*
 * Adds two nullable flags to person rows, so rows already stored get null; Down drops them in
 * reverse order.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000046 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONF.Persona", "EsCliente", c => c.Boolean());
            AddColumn("CONF.Persona", "EsProveedor", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("CONF.Persona", "EsProveedor");
            DropColumn("CONF.Persona", "EsCliente");
        }
    }
}
