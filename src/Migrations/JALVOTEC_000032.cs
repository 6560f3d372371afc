/*
 * Adds four columns to CONT.DocumentoCabecera: nullable dates FechaAnulacion and FechaCobrado and
 * required booleans DocAnulado and DocCobrado; Down drops all four in reverse order.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000032 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONT.DocumentoCabecera", "FechaAnulacion", c => c.DateTime());
            AddColumn("CONT.DocumentoCabecera", "FechaCobrado", c => c.DateTime());
            // These two flags are non-nullable, so existing rows must receive a value when they
            // are added, while the two dates above may stay NULL.
            AddColumn("CONT.DocumentoCabecera", "DocAnulado", c => c.Boolean(nullable: false));
            AddColumn("CONT.DocumentoCabecera", "DocCobrado", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("CONT.DocumentoCabecera", "DocCobrado");
            DropColumn("CONT.DocumentoCabecera", "DocAnulado");
            DropColumn("CONT.DocumentoCabecera", "FechaCobrado");
            DropColumn("CONT.DocumentoCabecera", "FechaAnulacion");
        }
    }
}
