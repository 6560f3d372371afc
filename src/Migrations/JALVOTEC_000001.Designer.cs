using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace AgricolaData.Migrations
{
    public sealed partial class JALVOTEC_000001 : DbMigration, IMigrationMetadata
    {
    }
}
