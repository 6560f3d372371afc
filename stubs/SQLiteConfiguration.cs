using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace AgricolaData.Stubs
{
    /// <summary>
    /// Stand-in for SQL Server in the tests and the example: registers SQLite (System.Data.SQLite) as EF6's provider.
    /// The consumer's App.config turns it on:
    /// <c>&lt;entityFramework codeConfigurationType="AgricolaData.Stubs.SQLiteConfiguration, AgricolaData.Stubs"&gt;</c>
    /// with a connection string of providerName "System.Data.SQLite".
    /// </summary>
    public class SQLiteConfiguration : DbConfiguration
    {
        public const string ProviderName = "System.Data.SQLite";

        public SQLiteConfiguration()
        {
            SetProviderFactory(ProviderName, SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices(ProviderName, (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetProviderFactoryResolver(new FactoryResolver());
            SetMigrationSqlGenerator(ProviderName, () => new SQLiteMigrationSqlGenerator());
        }

        /// <summary>
        /// The netstandard build of System.Data.SQLite reports no factory for its connections: answers SQLiteFactory for a
        /// SQLiteConnection and the usual factory for any other.
        /// </summary>
        private sealed class FactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
