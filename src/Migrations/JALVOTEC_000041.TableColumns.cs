/*
 * Builds the column definitions for one table in an Entity Framework 6 code-first migration and
 * returns them together from a single method. The migration class is partial, and the nested
 * TableColumns class is partial as well, so this column list can sit apart from the migration's
 * other members. Columns carry no names here and are identified only by position in the returned
 * tuple. Inserting, removing or reordering an entry therefore changes which definition lands in
 * every later slot.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;
    
    public sealed partial class JALVOTEC_000041 : DbMigration, IMigrationMetadata
    {
        private sealed partial class TableColumns
        {
            /// <summary>
            /// Returns 66 column definitions in a fixed order; C# value tuples longer than seven
            /// elements nest the extra items through the Rest field, so callers normally read them
            /// as Item1 through Item66. The tuple type and the return expression must keep the same
            /// element count, or the code will not compile.
            /// </summary>
            internal (ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel,
                ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel,
                ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel,
                ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel,
                ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel,
                ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel,
                ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel) BuildColumns(ColumnBuilder c)
            {
                // Only the first entry is an identity column, and it is also non-nullable. Entries
                // without nullable: false keep the builder's default nullability. Decimal
                // precision 20 with scale 6 leaves 14 digits before the point and 6 after, while
                // the single precision 18, scale 2 entry leaves 16 before and 2 after.
                return (
                    c.Long(nullable: false, identity: true), 
                    c.Long(nullable: false), 
                    c.Long(), 
                    c.Long(), 
                    c.Long(), 
                    c.DateTime(nullable: false), 
                    c.DateTime(), 
                    c.DateTime(), 
                    c.Long(nullable: false), 
                    c.String(), 
                    c.DateTime(nullable: false), 
                    c.String(), 
                    c.String(), 
                    c.Int(nullable: false), 
                    c.String(), 
                    c.String(), 
                    c.Long(), 
                    c.Long(), 
                    c.String(), 
                    c.String(), 
                    c.String(), 
                    c.String(), 
                    c.Decimal(nullable: false, precision: 20, scale: 6), 
                    c.Decimal(nullable: false, precision: 20, scale: 6), 
                    c.Decimal(nullable: false, precision: 20, scale: 6), 
                    c.Decimal(nullable: false, precision: 20, scale: 6), 
                    c.Decimal(nullable: false, precision: 18, scale: 2), 
                    c.Boolean(), 
                    c.Boolean(), 
                    c.Boolean(), 
                    c.Boolean(), 
                    c.Boolean(), 
                    c.Boolean(), 
                    c.Boolean(nullable: false), 
                    c.Boolean(nullable: false), 
                    c.Long(), 
                    c.Long(), 
                    c.Long(), 
                    c.String(), 
                    c.Long(), 
                    c.Long(), 
                    c.String(), 
                    c.String(), 
                    c.String(), 
                    c.String(), 
                    c.String(), 
                    c.Decimal(precision: 20, scale: 6), 
                    c.Decimal(precision: 20, scale: 6), 
                    c.Decimal(precision: 20, scale: 6), 
                    c.Decimal(precision: 20, scale: 6), 
                    c.Decimal(precision: 20, scale: 6), 
                    c.String(), 
                    c.String(), 
                    c.String(), 
                    c.String(), 
                    c.String(), 
                    c.String(), 
                    c.Boolean(), 
                    c.Long(), 
                    c.Boolean(nullable: false), 
                    c.String(), 
                    c.DateTime(), 
                    c.String(), 
                    c.DateTime(), 
                    c.String(), 
                    c.DateTime() 
                );
            }
        }
    }
}
