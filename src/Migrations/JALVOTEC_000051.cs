namespace AgricolaData.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000051 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000051));
        
        string IMigrationMetadata.Id
        {
            get { return "202210201912586_JALVOTEC_00.00.51"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            AddColumn("CAT.Transportista", "IdEmpresa", c => c.Long(nullable: false));
            CreateIndex("CAT.Transportista", "IdEmpresa");
            AddForeignKey("CAT.Transportista", "IdEmpresa", "CAT.Empresa", "IdEmpresa");
        }
        
        public override void Down()
        {
            DropForeignKey("CAT.Transportista", "IdEmpresa", "CAT.Empresa");
            DropIndex("CAT.Transportista", new[] { "IdEmpresa" });
            DropColumn("CAT.Transportista", "IdEmpresa");
        }
    }
}
