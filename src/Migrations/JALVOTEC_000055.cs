using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
namespace AgricolaData.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000055 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000055));

        public override void Up()
        {
            AddColumn("SGR.UsuariosxEmpresa", "IdEstablecimiento", c => c.Long());
            AddColumn("SGR.UsuariosxEmpresa", "TodosEstablecimientos", c => c.Boolean());
            CreateIndex("SGR.UsuariosxEmpresa", "IdEstablecimiento");
            AddForeignKey("SGR.UsuariosxEmpresa", "IdEstablecimiento", "CONF.Establecimiento", "IdEstablecimiento");
        }

        public override void Down()
        {
            DropForeignKey("SGR.UsuariosxEmpresa", "IdEstablecimiento", "CONF.Establecimiento");
            DropIndex("SGR.UsuariosxEmpresa", new[]
            {
                "IdEstablecimiento"
            });
            DropColumn("SGR.UsuariosxEmpresa", "TodosEstablecimientos");
            DropColumn("SGR.UsuariosxEmpresa", "IdEstablecimiento");
        }

        string IMigrationMetadata.Id => "202211160412102_JALVOTEC_00.00.55";

        string IMigrationMetadata.Source => null;

        string IMigrationMetadata.Target => Resources.GetString("Target");
    }
}
