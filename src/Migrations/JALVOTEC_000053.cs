namespace AgricolaData.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000053 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000053));
        
        string IMigrationMetadata.Id
        {
            get { return "202210220732103_JALVOTEC_00.00.53"; }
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
            AlterColumn("CONT.DocumentoGuiaRemisionCabecera", "PuntoLlegada", c => c.String());
        }
        
        public override void Down()
        {
            AlterColumn("CONT.DocumentoGuiaRemisionCabecera", "PuntoLlegada", c => c.String(nullable: false, maxLength: 100));
        }
    }
}
