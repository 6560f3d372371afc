namespace AgricolaData.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000043 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000043));
        
        string IMigrationMetadata.Id
        {
            get { return "202210050244315_JALVOTEC_00.00.43"; }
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
            AlterColumn("CAT.PorcentajeCodigoRetencion", "Porcentaje", c => c.Decimal(nullable: false, precision: 20, scale: 5));
        }
        
        public override void Down()
        {
            AlterColumn("CAT.PorcentajeCodigoRetencion", "Porcentaje", c => c.Decimal(nullable: false, precision: 18, scale: 2));
        }
    }
}
