/*
 * Adds two nullable long columns to COM.FacturaCompraCabeceraTexto, indexes each one, and links
 * them by foreign key to CONF.Establecimiento and CONF.PuntoVenta. Down undoes these steps in
 * reverse order.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000095 : DbMigration
    {
        public override void Up()
        {
            // c.Long() makes the column nullable, so existing rows get null and need no default
            // value.
            AddColumn("COM.FacturaCompraCabeceraTexto", "IdEstablecimiento", c => c.Long());
            AddColumn("COM.FacturaCompraCabeceraTexto", "IdPuntoEmision", c => c.Long());
            CreateIndex("COM.FacturaCompraCabeceraTexto", "IdEstablecimiento");
            CreateIndex("COM.FacturaCompraCabeceraTexto", "IdPuntoEmision");
            AddForeignKey("COM.FacturaCompraCabeceraTexto", "IdEstablecimiento", "CONF.Establecimiento", "IdEstablecimiento");
            // IdPuntoEmision refers to the PuntoVenta key column IdPuntoVenta, although the names
            // differ.
            AddForeignKey("COM.FacturaCompraCabeceraTexto", "IdPuntoEmision", "CONF.PuntoVenta", "IdPuntoVenta");
        }
        
        public override void Down()
        {
            // Constraints are dropped before the indexes and columns they depend on, reversing the
            // order used in Up.
            DropForeignKey("COM.FacturaCompraCabeceraTexto", "IdPuntoEmision", "CONF.PuntoVenta");
            DropForeignKey("COM.FacturaCompraCabeceraTexto", "IdEstablecimiento", "CONF.Establecimiento");
            DropIndex("COM.FacturaCompraCabeceraTexto", new[] { "IdPuntoEmision" });
            DropIndex("COM.FacturaCompraCabeceraTexto", new[] { "IdEstablecimiento" });
            DropColumn("COM.FacturaCompraCabeceraTexto", "IdPuntoEmision");
            DropColumn("COM.FacturaCompraCabeceraTexto", "IdEstablecimiento");
        }
    }
}
