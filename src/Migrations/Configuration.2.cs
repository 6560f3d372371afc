namespace AgricolaData.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    internal sealed class Configuration : DbMigrationsConfiguration<ApoloData.Context>
    {
        public Configuration()
        {
            // Schema changes apply only through explicit migrations such as this one.
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(ApoloData.Context context)
        {
        }
    }
}
