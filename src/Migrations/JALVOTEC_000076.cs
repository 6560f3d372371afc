/*
 * Creates CONT.ImpuestoByDate, which ties one CAT.Impuesto row to one CAT.Producto row for a
 * FechaInicio–FechaFin span, with an identity key, an Activo flag and creation, modification and
 * deletion stamps; Down removes it all again.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000076 : DbMigration
    {
        /// <summary>
        /// Only FechaModificacion, FechaEliminacion and the three Usuario columns may be null; the
        /// rest are required. Each foreign key column gets its own non-unique index, so the same
        /// tax and product pair may appear in many rows.
        /// </summary>
        public override void Up()
        {
            // The foreign keys have no cascade delete, so a product or tax still referenced here
            // cannot be deleted. The database does not check FechaInicio against FechaFin or rows
            // that overlap.
            CreateTable(
                "CONT.ImpuestoByDate",
                c => new
                    {
                        IdImpuestoByDate = c.Long(nullable: false, identity: true),
                        IdImpuesto = c.Long(nullable: false),
                        IdProducto = c.Long(nullable: false),
                        FechaInicio = c.DateTime(nullable: false),
                        FechaFin = c.DateTime(nullable: false),
                        Activo = c.Boolean(nullable: false),
                        FechaCreacion = c.DateTime(nullable: false),
                        FechaModificacion = c.DateTime(),
                        FechaEliminacion = c.DateTime(),
                        UsuarioCreacion = c.String(),
                        UsuarioModificacion = c.String(),
                        UsuarioEliminacion = c.String(),
                    })
                .PrimaryKey(t => t.IdImpuestoByDate)
                .ForeignKey("CAT.Impuesto", t => t.IdImpuesto)
                .ForeignKey("CAT.Producto", t => t.IdProducto)
                .Index(t => t.IdImpuesto)
                .Index(t => t.IdProducto);
            
        }
        
        public override void Down()
        {
            // Both foreign keys go first, then their indexes, then the table, the reverse of how
            // Up builds them.
            DropForeignKey("CONT.ImpuestoByDate", "IdProducto", "CAT.Producto");
            DropForeignKey("CONT.ImpuestoByDate", "IdImpuesto", "CAT.Impuesto");
            DropIndex("CONT.ImpuestoByDate", new[] { "IdProducto" });
            DropIndex("CONT.ImpuestoByDate", new[] { "IdImpuesto" });
            // Every stored date range is lost here.
            DropTable("CONT.ImpuestoByDate");
        }
    }
}
