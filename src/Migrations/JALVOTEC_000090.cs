/*
 * Up adds four non-nullable decimal(18,2) amount columns to COM.FacturaCompraCabeceraTexto, and
 * Down drops them in reverse order.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000090 : DbMigration
    {
        public override void Up()
        {
            // Scale 2 keeps two decimal places, so 1234.567 is stored as 1234.57. Existing rows
            // need a value for these non-nullable columns, and EF6 gives a non-nullable numeric
            // column added without a default the value 0.
            AddColumn("COM.FacturaCompraCabeceraTexto", "BaseIva0", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("COM.FacturaCompraCabeceraTexto", "BaseDiferenteIva0", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("COM.FacturaCompraCabeceraTexto", "BaseNoObjetoIva0", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("COM.FacturaCompraCabeceraTexto", "MontoIVA", c => c.Decimal(nullable: false, precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            DropColumn("COM.FacturaCompraCabeceraTexto", "MontoIVA");
            DropColumn("COM.FacturaCompraCabeceraTexto", "BaseNoObjetoIva0");
            DropColumn("COM.FacturaCompraCabeceraTexto", "BaseDiferenteIva0");
            DropColumn("COM.FacturaCompraCabeceraTexto", "BaseIva0");
        }
    }
}
