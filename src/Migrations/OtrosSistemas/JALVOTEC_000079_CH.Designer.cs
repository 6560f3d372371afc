namespace AgricolaData.Migrations.OtrosSistemas
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class JALVOTEC_000079_CH : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000079));
        
        string IMigrationMetadata.Id
        {
            get { return "202511061306085_JALVOTEC-000079"; }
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
