/*
 * Links each document sequence to an establishment and a point of sale through two required
 * foreign keys, each backed by its own index; Down removes them in reverse order.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000008 : DbMigration
    {
        public override void Up()
        {
            // Being required, both columns must match existing rows in their target tables before
            // the keys below can be added.
            AddColumn("CONF.SecuenciaDocumentos", "IdEstablecimiento", c => c.Long(nullable: false));
            AddColumn("CONF.SecuenciaDocumentos", "IdPuntoVenta", c => c.Long(nullable: false));
            CreateIndex("CONF.SecuenciaDocumentos", "IdEstablecimiento");
            CreateIndex("CONF.SecuenciaDocumentos", "IdPuntoVenta");
            AddForeignKey("CONF.SecuenciaDocumentos", "IdEstablecimiento", "CONF.Establecimiento", "IdEstablecimiento");
            AddForeignKey("CONF.SecuenciaDocumentos", "IdPuntoVenta", "CONF.PuntoVenta", "IdPuntoVenta");
        }
        
        public override void Down()
        {
            // Keys go before their indexes and columns, since a column cannot be dropped while a
            // constraint uses it.
            DropForeignKey("CONF.SecuenciaDocumentos", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONF.SecuenciaDocumentos", "IdEstablecimiento", "CONF.Establecimiento");
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdPuntoVenta" });
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdEstablecimiento" });
            DropColumn("CONF.SecuenciaDocumentos", "IdPuntoVenta");
            DropColumn("CONF.SecuenciaDocumentos", "IdEstablecimiento");
        }
    }
}
