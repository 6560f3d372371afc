namespace AgricolaData.Migrations.OtrosSistemas
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class JALVOTEC_000001_Sis : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000001));
        
        string IMigrationMetadata.Id
        {
            get { return "202011022200548_JALVOTEC_000001"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
