namespace AgricolaData.Migrations.OtrosSistemas
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class JALVOTEC_000038_THD : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000038));
        
        string IMigrationMetadata.Id
        {
            get { return "201905231607145_JalvoTec_000038"; }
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
