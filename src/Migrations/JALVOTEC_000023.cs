/*
 * Adds six nullable string columns for error messages to CONT.DocumentoCabecera on upgrade and
 * removes the same six on downgrade, so running Up and then Down leaves the table's schema as it
 * was before.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000023 : DbMigration
    {
        public override void Up()
        {
            // Each column is nullable and has no default, so rows that already exist get NULL in
            // all six columns.
            AddColumn("CONT.DocumentoCabecera", "MensajeErrorDocXmlGenerado", c => c.String());
            AddColumn("CONT.DocumentoCabecera", "MensajeErrorocFirmado", c => c.String());
            AddColumn("CONT.DocumentoCabecera", "MensajeErrorDocRecibido", c => c.String());
            AddColumn("CONT.DocumentoCabecera", "MensajeErrorDocAutorizado", c => c.String());
            AddColumn("CONT.DocumentoCabecera", "MensajeErrorDocRide", c => c.String());
            AddColumn("CONT.DocumentoCabecera", "MensajeErrorCorreoEnviado", c => c.String());
        }
        
        public override void Down()
        {
            // The columns are dropped in the reverse order of the adds in Up.
            DropColumn("CONT.DocumentoCabecera", "MensajeErrorCorreoEnviado");
            DropColumn("CONT.DocumentoCabecera", "MensajeErrorDocRide");
            DropColumn("CONT.DocumentoCabecera", "MensajeErrorDocAutorizado");
            DropColumn("CONT.DocumentoCabecera", "MensajeErrorDocRecibido");
            DropColumn("CONT.DocumentoCabecera", "MensajeErrorocFirmado");
            DropColumn("CONT.DocumentoCabecera", "MensajeErrorDocXmlGenerado");
        }
    }
}
