namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000086 : DbMigration
    {
        public override void Up()
        {
            // Both links are nullable, so proformas saved before this change keep a null branch
            // and point of sale.
            AddColumn("CONT.ProformaCabecera", "IdEstablecimiento", c => c.Long());
            AddColumn("CONT.ProformaCabecera", "IdPuntoVenta", c => c.Long());
            CreateIndex("CONT.ProformaCabecera", "IdEstablecimiento");
            CreateIndex("CONT.ProformaCabecera", "IdPuntoVenta");
            AddForeignKey("CONT.ProformaCabecera", "IdEstablecimiento", "CONF.Establecimiento", "IdEstablecimiento");
            AddForeignKey("CONT.ProformaCabecera", "IdPuntoVenta", "CONF.PuntoVenta", "IdPuntoVenta");
        }
        
        public override void Down()
        {
            // Constraints before indexes before columns, the reverse of Up; dropping the columns
            // discards any stored links.
            DropForeignKey("CONT.ProformaCabecera", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.ProformaCabecera", "IdEstablecimiento", "CONF.Establecimiento");
            DropIndex("CONT.ProformaCabecera", new[] { "IdPuntoVenta" });
            DropIndex("CONT.ProformaCabecera", new[] { "IdEstablecimiento" });
            DropColumn("CONT.ProformaCabecera", "IdPuntoVenta");
            DropColumn("CONT.ProformaCabecera", "IdEstablecimiento");
        }
    }
}
