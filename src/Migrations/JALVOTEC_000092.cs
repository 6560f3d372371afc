/*
 * Adds a required boolean column ConfirmacionMensajeNotificacion to CAT.MensajeArchivoNotificacion
 * on upgrade and drops it again on downgrade.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000092 : DbMigration
    {
        public override void Up()
        {
            // With nullable: false the column is NOT NULL, so every row must hold a value.
            AddColumn("CAT.MensajeArchivoNotificacion", "ConfirmacionMensajeNotificacion", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("CAT.MensajeArchivoNotificacion", "ConfirmacionMensajeNotificacion");
        }
    }
}
