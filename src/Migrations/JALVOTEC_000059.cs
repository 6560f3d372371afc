using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
namespace AgricolaData.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000059 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000059));

        public override void Up()
        {
            AddColumn("CONT.DocumentoCabecera", "FechaAutorizacion", c => c.DateTime());
            AddColumn("CONT.DocumentoCabecera", "UsuarioAutorizacion", c => c.String());
        }

        public override void Down()
        {
            DropColumn("CONT.DocumentoCabecera", "UsuarioAutorizacion");
            DropColumn("CONT.DocumentoCabecera", "FechaAutorizacion");
        }

        string IMigrationMetadata.Id => "202212080508252_JALVOTEC_00.00.59";

        string IMigrationMetadata.Source => null;

        string IMigrationMetadata.Target => Resources.GetString("Target");
    }
}
