using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
namespace AgricolaData.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000057 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000057));

        public override void Up()
        {
            AddColumn("CAT.Transportista", "IdTipoIdentificacion", c => c.Long());
            CreateIndex("CAT.Transportista", "IdTipoIdentificacion");
            AddForeignKey("CAT.Transportista", "IdTipoIdentificacion", "CAT.TipoIdentificacion", "IdTipoIdentificacion");
        }

        public override void Down()
        {
            DropForeignKey("CAT.Transportista", "IdTipoIdentificacion", "CAT.TipoIdentificacion");
            DropIndex("CAT.Transportista", new[]
            {
                "IdTipoIdentificacion"
            });
            DropColumn("CAT.Transportista", "IdTipoIdentificacion");
        }

        string IMigrationMetadata.Id => "202211252123427_JALVOTEC_00.00.57";

        string IMigrationMetadata.Source => null;

        string IMigrationMetadata.Target => Resources.GetString("Target");
    }
}
