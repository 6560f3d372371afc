namespace AgricolaData.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000052 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000052));
        
        string IMigrationMetadata.Id
        {
            get { return "202210220514579_JALVOTEC_00.00.52"; }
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
            AddColumn("FAC.TbrutasXml", "IdDocumentoaGuiRemisionCabecera", c => c.Long());
        }
        
        public override void Down()
        {
            DropColumn("FAC.TbrutasXml", "IdDocumentoaGuiRemisionCabecera");
        }
    }
}
