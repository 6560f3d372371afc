namespace AgricolaData.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class EFACTIRITY_000073 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(EFACTIRITY_000073));
        
        string IMigrationMetadata.Id
        {
            get { return "202306190820016_EFACTIRITY_00.00.73"; }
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
