/*
 * Adds a required boolean TerminoCondicionAceptadas and a nullable DateTime
 * FechaAceptadoTerminosCondiciones to SGR.Usuarios; Down drops both.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000028 : DbMigration
    {
        public override void Up()
        {
            AddColumn("SGR.Usuarios", "TerminoCondicionAceptadas", c => c.Boolean(nullable: false));
            AddColumn("SGR.Usuarios", "FechaAceptadoTerminosCondiciones", c => c.DateTime());
        }
        
        public override void Down()
        {
            // Columns are dropped in the reverse of the order Up added them, so Down mirrors Up
            // step for step.
            DropColumn("SGR.Usuarios", "FechaAceptadoTerminosCondiciones");
            DropColumn("SGR.Usuarios", "TerminoCondicionAceptadas");
        }
    }
}
