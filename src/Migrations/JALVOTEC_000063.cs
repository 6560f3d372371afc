/*
 * Adds a nullable date-time column FechaAutorizacion to CONT.NotaCreditoCabecera and removes it
 * when the migration is reverted.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000063 : DbMigration
    {
        public override void Up()
        {
            // No default is given, so existing rows hold null.
            AddColumn("CONT.NotaCreditoCabecera", "FechaAutorizacion", c => c.DateTime());
        }
        
        public override void Down()
        {
            DropColumn("CONT.NotaCreditoCabecera", "FechaAutorizacion");
        }
    }
}
