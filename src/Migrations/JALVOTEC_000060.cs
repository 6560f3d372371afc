using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
namespace AgricolaData.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000060 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000060));

        public override void Up()
        {
            AddColumn("APP.ArchivoPersonas", "TipoIdentificacion", c => c.String());
        }

        public override void Down()
        {
            DropColumn("APP.ArchivoPersonas", "TipoIdentificacion");
        }

        string IMigrationMetadata.Id => "202212122148078_JALVOTEC_00.00.60";

        string IMigrationMetadata.Source => null;

        string IMigrationMetadata.Target => Resources.GetString("Target");
    }
}
