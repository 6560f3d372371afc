/*
 * Makes the person reference on document sequences optional; Down makes it required again.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000009 : DbMigration
    {
        public override void Up()
        {
            // The index is dropped and rebuilt around the change because SQL Server cannot alter
            // an indexed column.
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdPersona" });
            AlterColumn("CONF.SecuenciaDocumentos", "IdPersona", c => c.Long());
            CreateIndex("CONF.SecuenciaDocumentos", "IdPersona");
        }
        
        public override void Down()
        {
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdPersona" });
            AlterColumn("CONF.SecuenciaDocumentos", "IdPersona", c => c.Long(nullable: false));
            CreateIndex("CONF.SecuenciaDocumentos", "IdPersona");
        }
    }
}
