using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
namespace AgricolaData.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000056 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000056));

        public override void Up()
        {
            AddColumn("CAT.Producto", "IdEstablecimiento", c => c.Long());
            CreateIndex("CAT.Producto", "IdEstablecimiento");
            AddForeignKey("CAT.Producto", "IdEstablecimiento", "CONF.Establecimiento", "IdEstablecimiento");
        }

        public override void Down()
        {
            DropForeignKey("CAT.Producto", "IdEstablecimiento", "CONF.Establecimiento");
            DropIndex("CAT.Producto", new[]
            {
                "IdEstablecimiento"
            });
            DropColumn("CAT.Producto", "IdEstablecimiento");
        }

        string IMigrationMetadata.Id => "202211160455222_JALVOTEC_00.00.56";

        string IMigrationMetadata.Source => null;

        string IMigrationMetadata.Target => Resources.GetString("Target");
    }
}
