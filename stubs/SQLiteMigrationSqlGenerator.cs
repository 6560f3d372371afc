// Stand-in for SQL Server in the tests and the example only: turns EF6 migration operations into SQLite DDL.
// The production code and its migrations stay written for SQL Server; nothing here is used against it.
//
// What it does where SQLite cannot follow SQL Server:
// - Schemas: SQLite has none and System.Data.SQLite's EF6 query generator drops them, so "CAT.Empresa" is table
//   "Empresa" (everything up to the last dot is dropped; "dbo.__MigrationHistory" is "__MigrationHistory").
// - Index names are per database in SQLite but per table in EF ("IX_IdEmpresa" on many tables): every index is
//   created and dropped as "<table>_<name>", e.g. "Empresa_IX_IdEmpresa".
// - An identity long/int single-column key becomes "INTEGER PRIMARY KEY AUTOINCREMENT". SQL Server-only store types
//   are mapped (datetime2 -> datetime, nvarchar(max) -> nvarchar, rowversion -> blob, money -> decimal, ...).
//   decimal columns get NUMERIC affinity: SQLite keeps 15 significant digits of a non-integer value.
// - Foreign keys live in CREATE TABLE: an AddForeignKey on a table created by the same migration goes into that
//   CREATE TABLE (SQLite allows forward references).
// - SQLite cannot alter a column, add or drop a foreign key, change a primary key, nor drop a column that a key,
//   a foreign key or an index uses. This instance (DbMigrator uses one for a whole Update) remembers the definition
//   (columns, key, foreign keys, indexes) of every table it created or changed, and does those operations by rebuilding
//   the table: CREATE TABLE "<table>__rebuild" with the new definition, INSERT INTO it SELECT the rows of the old one
//   (with foreign keys on, so the copied rows are checked against the new foreign keys), then, with
//   PRAGMA foreign_keys = OFF (so that rows of other tables referencing it are neither checked nor deleted in cascade),
//   DROP TABLE the old one, rename the new one to the old name, re-create its indexes, and PRAGMA foreign_keys = ON.
//   Those pragmas only work outside a transaction, so they are statements with SuppressTransaction: DbMigrator commits
//   what came before each of them, so a migration that rebuilds a table is not applied in one single transaction, and
//   foreign keys stay on for the rest of the migration connection (its connection string should say Foreign Keys=True).
//   AlterColumn to NOT NULL with a default copies NULLs as that default (as EF's SQL Server generator updates them first).
// - Fallback for a table this instance does not know (created by an earlier Update): DropColumn is a plain
//   ALTER TABLE ... DROP COLUMN (SQLite refuses it if a key, foreign key or index still uses the column), and
//   AlterColumn, AddForeignKey, DropForeignKey, AddPrimaryKey and DropPrimaryKey are skipped (no statement).
// - Sql operations are passed through unchanged: T-SQL in them (EXEC, CREATE PROCEDURE, [dbo].[x]) fails on SQLite.
// - History rows (HistoryOperation) become INSERT/DELETE with literals; the Model column is written as a blob X'..'.
// - Operations the chain does not use (renaming or moving a table, stored procedures, scripts) are not supported.

using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Globalization;
using System.Linq;

namespace AgricolaData.Stubs
{
    /// <summary>SQLite DDL for EF6 migrations (see the comment at the top of this file).</summary>
    public class SQLiteMigrationSqlGenerator : MigrationSqlGenerator
    {
        private static readonly Dictionary<string, string> SqlServerTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "datetime2", "datetime" }, { "smalldatetime", "datetime" }, { "datetimeoffset", "text" }, { "xml", "text" },
            { "money", "decimal" }, { "smallmoney", "decimal" }, { "rowversion", "blob" }, { "timestamp", "blob" }, { "image", "blob" },
        };

        /// <summary>Tables created or changed by this instance, by name without schema.</summary>
        private readonly Dictionary<string, Table> _tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);

        private List<MigrationStatement> _statements;
        private HashSet<AddForeignKeyOperation> _inlineForeignKeys;

        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            _statements = new List<MigrationStatement>();
            var operations = migrationOperations.ToList();
            var created = new HashSet<string>(operations.OfType<CreateTableOperation>().Select(o => TableName(o.Name)), StringComparer.OrdinalIgnoreCase);
            _inlineForeignKeys = new HashSet<AddForeignKeyOperation>(
                operations.OfType<AddForeignKeyOperation>().Where(o => created.Contains(TableName(o.DependentTable))));

            foreach (var operation in operations)
            {
                Generate(operation);
            }
            return _statements;
        }

        private void Generate(MigrationOperation operation)
        {
            switch (operation)
            {
                case CreateTableOperation o: CreateTable(o); break;
                case DropTableOperation o: DropTable(o); break;
                case AddColumnOperation o: AddColumn(o); break;
                case DropColumnOperation o: DropColumn(o); break;
                case AlterColumnOperation o: AlterColumn(o); break;
                case RenameColumnOperation o: RenameColumn(o); break;
                case CreateIndexOperation o: CreateIndex(o); break;
                case DropIndexOperation o: DropIndex(o); break;
                case AddForeignKeyOperation o: AddForeignKey(o); break;
                case DropForeignKeyOperation o: DropForeignKey(o); break;
                case AddPrimaryKeyOperation o: ChangePrimaryKey(o.Table, o.Columns); break;
                case DropPrimaryKeyOperation o: ChangePrimaryKey(o.Table, new string[0]); break;
                case SqlOperation o: Emit(o.Sql, o.SuppressTransaction); break;
                case HistoryOperation o: History(o); break;
                default:
                    throw new NotSupportedException("SQLite stand-in: unsupported migration operation " + operation.GetType().Name);
            }
        }

        // ---- Tables ----

        private void CreateTable(CreateTableOperation operation)
        {
            var table = new Table(TableName(operation.Name));
            table.Columns.AddRange(operation.Columns);
            if (operation.PrimaryKey != null)
            {
                table.PrimaryKey.AddRange(operation.PrimaryKey.Columns);
            }
            table.ForeignKeys.AddRange(_inlineForeignKeys.Where(fk => Same(TableName(fk.DependentTable), table.Name)).Select(ForeignKey.From));
            _tables[table.Name] = table;
            Emit(CreateTableSql(table, table.Name));
        }

        private void DropTable(DropTableOperation operation)
        {
            var name = TableName(operation.Name);
            _tables.Remove(name);
            Emit($"DROP TABLE {Quote(name)}");
        }

        private string CreateTableSql(Table table, string name)
        {
            var autoIncrement = AutoIncrementKey(table);
            var lines = table.Columns.Select(c => ColumnSql(c, c == autoIncrement)).ToList();
            if (autoIncrement == null && table.PrimaryKey.Count > 0)
            {
                lines.Add($"PRIMARY KEY ({Columns(table.PrimaryKey)})");
            }
            lines.AddRange(table.ForeignKeys.Select(fk =>
                $"CONSTRAINT {Quote(fk.Name)} FOREIGN KEY ({Columns(fk.Columns)}) REFERENCES {Quote(fk.PrincipalTable)} ({Columns(fk.PrincipalColumns)})"
                + (fk.CascadeDelete ? " ON DELETE CASCADE" : "")));
            return $"CREATE TABLE {Quote(name)} (\r\n    {string.Join(",\r\n    ", lines)}\r\n)";
        }

        private static ColumnModel AutoIncrementKey(Table table)
        {
            if (table.PrimaryKey.Count != 1)
            {
                return null;
            }
            var column = table.Column(table.PrimaryKey[0]);
            return column != null && column.IsIdentity && (column.Type == PrimitiveTypeKind.Int64 || column.Type == PrimitiveTypeKind.Int32) ? column : null;
        }

        /// <summary>
        /// Rebuilds a known table with its current definition, copying the columns it keeps from <paramref name="oldColumns"/>,
        /// each one as itself or as the expression that <paramref name="source"/> gives for it.
        /// </summary>
        private void Rebuild(Table table, ICollection<string> oldColumns, Func<ColumnModel, string> source = null)
        {
            var temp = table.Name + "__rebuild";
            var copied = table.Columns.Where(c => oldColumns.Contains(c.Name, StringComparer.OrdinalIgnoreCase)).ToList();
            Emit(CreateTableSql(table, temp));
            Emit($"INSERT INTO {Quote(temp)} ({Columns(copied.Select(c => c.Name))}) "
                 + $"SELECT {string.Join(", ", copied.Select(c => source?.Invoke(c) ?? Quote(c.Name)))} FROM {Quote(table.Name)}");
            Emit("PRAGMA foreign_keys = OFF", suppressTransaction: true);
            Emit($"DROP TABLE {Quote(table.Name)}");
            Emit($"ALTER TABLE {Quote(temp)} RENAME TO {Quote(table.Name)}");
            foreach (var index in table.Indexes)
            {
                Emit(CreateIndexSql(table.Name, index));
            }
            Emit("PRAGMA foreign_keys = ON", suppressTransaction: true);
        }

        // ---- Columns ----

        private void AddColumn(AddColumnOperation operation)
        {
            var column = operation.Column;
            if (column.IsNullable == false && column.DefaultValue == null && string.IsNullOrWhiteSpace(column.DefaultValueSql) && !column.IsIdentity)
            {
                // As EF's SQL Server generator: existing rows get the CLR type's zero/empty value (kept as the column's default).
                column.DefaultValue = column.ClrDefaultValue;
            }
            var name = TableName(operation.Table);
            if (_tables.TryGetValue(name, out var table))
            {
                table.Columns.Add(column);
            }
            Emit($"ALTER TABLE {Quote(name)} ADD COLUMN {ColumnSql(column, false)}");
        }

        private void DropColumn(DropColumnOperation operation)
        {
            var name = TableName(operation.Table);
            if (!_tables.TryGetValue(name, out var table)
                || !(table.PrimaryKey.Contains(operation.Name, StringComparer.OrdinalIgnoreCase)
                     || table.ForeignKeys.Any(fk => fk.Columns.Contains(operation.Name, StringComparer.OrdinalIgnoreCase))
                     || table.Indexes.Any(i => i.Columns.Contains(operation.Name, StringComparer.OrdinalIgnoreCase))))
            {
                table?.Columns.RemoveAll(c => Same(c.Name, operation.Name));
                Emit($"ALTER TABLE {Quote(name)} DROP COLUMN {Quote(operation.Name)}");
                return;
            }
            var oldColumns = table.Columns.Select(c => c.Name).ToList();
            table.Columns.RemoveAll(c => Same(c.Name, operation.Name));
            table.PrimaryKey.RemoveAll(c => Same(c, operation.Name));
            table.ForeignKeys.RemoveAll(fk => fk.Columns.Contains(operation.Name, StringComparer.OrdinalIgnoreCase));
            table.Indexes.RemoveAll(i => i.Columns.Contains(operation.Name, StringComparer.OrdinalIgnoreCase));
            Rebuild(table, oldColumns);
        }

        private void AlterColumn(AlterColumnOperation operation)
        {
            if (!_tables.TryGetValue(TableName(operation.Table), out var table))
            {
                return;
            }
            var column = operation.Column;
            var position = table.Columns.FindIndex(c => Same(c.Name, column.Name));
            if (position < 0)
            {
                throw new InvalidOperationException($"SQLite stand-in: column {column.Name} not found in table {table.Name}");
            }
            var oldColumns = table.Columns.Select(c => c.Name).ToList();
            table.Columns[position] = column;
            var fill = column.IsNullable == false ? DefaultSql(column) : null;
            Rebuild(table, oldColumns, c => c == column && fill != null ? $"IFNULL({Quote(c.Name)}, {fill})" : null);
        }

        private void RenameColumn(RenameColumnOperation operation)
        {
            var name = TableName(operation.Table);
            Emit($"ALTER TABLE {Quote(name)} RENAME COLUMN {Quote(operation.Name)} TO {Quote(operation.NewName)}");
            Func<string, string> rename = c => Same(c, operation.Name) ? operation.NewName : c;
            foreach (var fk in _tables.Values.SelectMany(t => t.ForeignKeys).Where(fk => Same(fk.PrincipalTable, name)))
            {
                fk.PrincipalColumns = fk.PrincipalColumns.Select(rename).ToList();
            }
            if (_tables.TryGetValue(name, out var table) && table.Column(operation.Name) is ColumnModel column)
            {
                column.Name = operation.NewName;
                table.PrimaryKey = table.PrimaryKey.Select(rename).ToList();
                table.ForeignKeys.ForEach(fk => fk.Columns = fk.Columns.Select(rename).ToList());
                table.Indexes.ForEach(i => i.Columns = i.Columns.Select(rename).ToList());
            }
        }

        private static string ColumnSql(ColumnModel column, bool autoIncrementKey)
        {
            if (autoIncrementKey)
            {
                return $"{Quote(column.Name)} INTEGER PRIMARY KEY AUTOINCREMENT";
            }
            var sql = Quote(column.Name) + " " + ColumnType(column);
            if (column.IsNullable == false)
            {
                sql += " NOT NULL";
            }
            var defaultSql = DefaultSql(column);
            return defaultSql == null ? sql : sql + " DEFAULT " + defaultSql;
        }

        private static string DefaultSql(ColumnModel column)
        {
            if (column.DefaultValue != null)
            {
                return Literal(column.DefaultValue);
            }
            return string.IsNullOrWhiteSpace(column.DefaultValueSql) ? null : "(" + column.DefaultValueSql + ")";
        }

        /// <summary>Store type: the given one (SQL Server names mapped) or one from the CLR type, names System.Data.SQLite maps back to that type.</summary>
        private static string ColumnType(ColumnModel column)
        {
            string type;
            if (!string.IsNullOrWhiteSpace(column.StoreType))
            {
                type = column.StoreType.Split('(')[0].Trim().ToLowerInvariant();
                type = SqlServerTypes.TryGetValue(type, out var mapped) ? mapped : type;
            }
            else
            {
                switch (column.Type)
                {
                    case PrimitiveTypeKind.Int64: type = "bigint"; break;
                    case PrimitiveTypeKind.Int32: type = "int"; break;
                    case PrimitiveTypeKind.Int16: type = "smallint"; break;
                    case PrimitiveTypeKind.Byte: type = "tinyint"; break;
                    case PrimitiveTypeKind.SByte: type = "smallint"; break;
                    case PrimitiveTypeKind.Boolean: type = "bit"; break;
                    case PrimitiveTypeKind.Decimal: type = "decimal"; break;
                    case PrimitiveTypeKind.Double: type = "float"; break;
                    case PrimitiveTypeKind.Single: type = "real"; break;
                    case PrimitiveTypeKind.DateTime: type = "datetime"; break;
                    case PrimitiveTypeKind.Time: type = "time"; break;
                    case PrimitiveTypeKind.Guid: type = "uniqueidentifier"; break;
                    case PrimitiveTypeKind.Binary: type = "blob"; break;
                    case PrimitiveTypeKind.String:
                        type = (column.IsUnicode == false ? "" : "n") + (column.IsFixedLength == true ? "char" : "varchar");
                        break;
                    default: type = "text"; break;
                }
            }
            if (type == "decimal" || type == "numeric")
            {
                return $"{type}({column.Precision ?? 18},{column.Scale ?? 2})";
            }
            return column.MaxLength != null && type.Contains("char") ? $"{type}({column.MaxLength})" : type;
        }

        // ---- Keys and indexes ----

        private void ChangePrimaryKey(string tableName, IEnumerable<string> columns)
        {
            if (_tables.TryGetValue(TableName(tableName), out var table))
            {
                table.PrimaryKey = columns.ToList();
                Rebuild(table, table.Columns.Select(c => c.Name).ToList());
            }
        }

        private void AddForeignKey(AddForeignKeyOperation operation)
        {
            if (_inlineForeignKeys.Contains(operation) || !_tables.TryGetValue(TableName(operation.DependentTable), out var table))
            {
                return;
            }
            table.ForeignKeys.Add(ForeignKey.From(operation));
            Rebuild(table, table.Columns.Select(c => c.Name).ToList());
        }

        private void DropForeignKey(DropForeignKeyOperation operation)
        {
            if (!_tables.TryGetValue(TableName(operation.DependentTable), out var table))
            {
                return;
            }
            var removed = table.ForeignKeys.RemoveAll(fk => Same(fk.Name, operation.Name));
            if (removed == 0)
            {
                removed = table.ForeignKeys.RemoveAll(fk => Same(fk.PrincipalTable, TableName(operation.PrincipalTable))
                                                            && fk.Columns.SequenceEqual(operation.DependentColumns, StringComparer.OrdinalIgnoreCase));
            }
            if (removed > 0)
            {
                Rebuild(table, table.Columns.Select(c => c.Name).ToList());
            }
        }

        private void CreateIndex(CreateIndexOperation operation)
        {
            var name = TableName(operation.Table);
            var index = new Index { Name = operation.Name, Columns = operation.Columns.ToList(), IsUnique = operation.IsUnique };
            if (_tables.TryGetValue(name, out var table))
            {
                table.Indexes.Add(index);
            }
            Emit(CreateIndexSql(name, index));
        }

        private void DropIndex(DropIndexOperation operation)
        {
            var name = TableName(operation.Table);
            if (_tables.TryGetValue(name, out var table))
            {
                table.Indexes.RemoveAll(i => Same(i.Name, operation.Name));
            }
            Emit($"DROP INDEX {Quote(IndexName(name, operation.Name))}");
        }

        private static string CreateIndexSql(string table, Index index)
        {
            return $"CREATE {(index.IsUnique ? "UNIQUE " : "")}INDEX {Quote(IndexName(table, index.Name))} ON {Quote(table)} ({Columns(index.Columns)})";
        }

        private static string IndexName(string table, string index)
        {
            return table + "_" + index;
        }

        // ---- History rows ----

        private void History(HistoryOperation operation)
        {
            foreach (var tree in operation.CommandTrees)
            {
                var table = Quote(TableName(TargetTable(tree)));
                switch (tree)
                {
                    case DbInsertCommandTree insert:
                        var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                        Emit($"INSERT INTO {table} ({string.Join(", ", clauses.Select(c => Expression(c.Property)))}) "
                             + $"VALUES ({string.Join(", ", clauses.Select(c => Expression(c.Value)))})");
                        break;
                    case DbDeleteCommandTree delete:
                        Emit($"DELETE FROM {table} WHERE {Expression(delete.Predicate)}");
                        break;
                    default:
                        throw new NotSupportedException("SQLite stand-in: unsupported history command " + tree.GetType().Name);
                }
            }
        }

        private static string TargetTable(DbModificationCommandTree tree)
        {
            var set = ((DbScanExpression)tree.Target.Expression).Target;
            var table = set.MetadataProperties.Where(p => p.Name == "Table").Select(p => p.Value as string).FirstOrDefault();
            return string.IsNullOrEmpty(table) ? set.Name : table;
        }

        private static string Expression(DbExpression expression)
        {
            switch (expression)
            {
                case DbPropertyExpression property: return Quote(property.Property.Name);
                case DbConstantExpression constant: return Literal(constant.Value);
                case DbNullExpression _: return "NULL";
                case DbAndExpression and: return $"({Expression(and.Left)} AND {Expression(and.Right)})";
                case DbComparisonExpression equals when equals.ExpressionKind == DbExpressionKind.Equals:
                    return $"{Expression(equals.Left)} = {Expression(equals.Right)}";
                default:
                    throw new NotSupportedException("SQLite stand-in: unsupported expression " + expression.ExpressionKind);
            }
        }

        // ---- SQL text ----

        private void Emit(string sql, bool suppressTransaction = false)
        {
            _statements.Add(new MigrationStatement { Sql = sql, SuppressTransaction = suppressTransaction });
        }

        /// <summary>"CAT.Empresa" -> "Empresa" (SQLite has no schemas).</summary>
        private static string TableName(string name)
        {
            return name.Substring(name.LastIndexOf('.') + 1);
        }

        private static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        private static string Columns(IEnumerable<string> columns)
        {
            return string.Join(", ", columns.Select(Quote));
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>A literal as System.Data.SQLite stores the value by default (dates ISO 8601 text, Guid and byte[] blobs).</summary>
        private static string Literal(object value)
        {
            switch (value)
            {
                case null: return "NULL";
                case bool b: return b ? "1" : "0";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case byte[] bytes: return "X'" + BitConverter.ToString(bytes).Replace("-", "") + "'";
                case Guid guid: return Literal(guid.ToByteArray());
                case DateTime date: return "'" + date.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'";
                case DateTimeOffset date: return "'" + date.ToString("o", CultureInfo.InvariantCulture) + "'";
                case TimeSpan time: return "'" + time.ToString("c", CultureInfo.InvariantCulture) + "'";
                case IFormattable number: return number.ToString(null, CultureInfo.InvariantCulture);
                default: return Literal(value.ToString());
            }
        }

        // ---- Remembered definitions ----

        private sealed class Table
        {
            public Table(string name)
            {
                Name = name;
            }

            public string Name { get; set; }
            public List<ColumnModel> Columns { get; } = new List<ColumnModel>();
            public List<string> PrimaryKey { get; set; } = new List<string>();
            public List<ForeignKey> ForeignKeys { get; } = new List<ForeignKey>();
            public List<Index> Indexes { get; } = new List<Index>();

            public ColumnModel Column(string name)
            {
                return Columns.FirstOrDefault(c => Same(c.Name, name));
            }
        }

        private sealed class ForeignKey
        {
            public string Name { get; set; }
            public List<string> Columns { get; set; }
            public string PrincipalTable { get; set; }
            public List<string> PrincipalColumns { get; set; }
            public bool CascadeDelete { get; set; }

            public static ForeignKey From(AddForeignKeyOperation operation)
            {
                return new ForeignKey
                {
                    Name = operation.Name,
                    Columns = operation.DependentColumns.ToList(),
                    PrincipalTable = TableName(operation.PrincipalTable),
                    PrincipalColumns = operation.PrincipalColumns.ToList(),
                    CascadeDelete = operation.CascadeDelete,
                };
            }
        }

        private sealed class Index
        {
            public string Name { get; set; }
            public List<string> Columns { get; set; }
            public bool IsUnique { get; set; }
        }
    }
}
