/*
 * Adds the same pair of columns as the SGR.Usuarios migration, a required boolean flag and a
 * nullable date, to SGR.UsuariosxEmpresa, and Down drops them in reverse order.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000029 : DbMigration
    {
        public override void Up()
        {
            AddColumn("SGR.UsuariosxEmpresa", "TerminoCondicionAceptadas", c => c.Boolean(nullable: false));
            // Nullable, so rows already present hold NULL for this date after the upgrade.
            AddColumn("SGR.UsuariosxEmpresa", "FechaAceptadoTerminosCondiciones", c => c.DateTime());
        }
        
        public override void Down()
        {
            DropColumn("SGR.UsuariosxEmpresa", "FechaAceptadoTerminosCondiciones");
            DropColumn("SGR.UsuariosxEmpresa", "TerminoCondicionAceptadas");
        }
    }
}
