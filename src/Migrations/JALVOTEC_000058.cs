using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
namespace AgricolaData.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000058 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000058));

        public override void Up()
        {
            AddColumn("CONT.DocumentoGuiaRemisionCabecera", "IdEstablecimientoDestino", c => c.Long());
            CreateIndex("CONT.DocumentoGuiaRemisionCabecera", "IdEstablecimientoDestino");
            AddForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdEstablecimientoDestino", "CONF.Establecimiento", "IdEstablecimiento");
        }

        public override void Down()
        {
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdEstablecimientoDestino", "CONF.Establecimiento");
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[]
            {
                "IdEstablecimientoDestino"
            });
            DropColumn("CONT.DocumentoGuiaRemisionCabecera", "IdEstablecimientoDestino");
        }

        string IMigrationMetadata.Id => "202211260239274_JALVOTEC_00.00.58";

        string IMigrationMetadata.Source => null;

        string IMigrationMetadata.Target => Resources.GetString("Target");
    }
}
