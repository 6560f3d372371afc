using System;
using System.Data.Entity.Migrations;
using System.IO;
using Xunit;

// Every test points the one DataDirectory of the process at its own database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AgricolaData.Tests
{
    /// <summary>
    /// SQLite databases for the tests, in a new folder each: empty, or a copy of one that the
    /// migration chain built once for the whole run.
    /// </summary>
    internal static class BaseDeDatos
    {
        private static readonly Lazy<string> Migrada = new Lazy<string>(() =>
        {
            var carpeta = Vacia();
            new DbMigrator(new Migrations.Configuration()).Update();
            return carpeta;
        });

        /// <summary>Points the context at a new, empty database and returns its folder.</summary>
        public static string Vacia()
        {
            var carpeta = Path.Combine(Path.GetTempPath(), "agricola-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            AppDomain.CurrentDomain.SetData("DataDirectory", carpeta);
            return carpeta;
        }

        /// <summary>Points the context at a new copy of the migrated database.</summary>
        public static void CopiaMigrada()
        {
            var origen = Path.Combine(Migrada.Value, "agricola.db");
            File.Copy(origen, Path.Combine(Vacia(), "agricola.db"));
        }
    }
}
