namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000086 : DbMigration
    {
        public override void Up()
        {
            // Both links are nullable, so proformas saved before this change keep a null branch
            // and point of sale. IdPuntoVenta exists since JALVOTEC_000037; only its index and key
            // are new.
            AddColumn("CONT.ProformaCabecera", "IdEstablecimiento", c => c.Long());
            CreateIndex("CONT.ProformaCabecera", "IdEstablecimiento");
            CreateIndex("CONT.ProformaCabecera", "IdPuntoVenta");
            AddForeignKey("CONT.ProformaCabecera", "IdEstablecimiento", "CONF.Establecimiento", "IdEstablecimiento");
            AddForeignKey("CONT.ProformaCabecera", "IdPuntoVenta", "CONF.PuntoVenta", "IdPuntoVenta");
        }
        
        public override void Down()
        {
            // Constraints before indexes before the column, the reverse of Up; dropping the column
            // discards any stored branch links.
            DropForeignKey("CONT.ProformaCabecera", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.ProformaCabecera", "IdEstablecimiento", "CONF.Establecimiento");
            DropIndex("CONT.ProformaCabecera", new[] { "IdPuntoVenta" });
            DropIndex("CONT.ProformaCabecera", new[] { "IdEstablecimiento" });
            DropColumn("CONT.ProformaCabecera", "IdEstablecimiento");
        }
    }
}
