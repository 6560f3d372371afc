namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000076 : DbMigration
    {
        public override void Up()
        {
            // The foreign keys have no cascade delete, so a product or tax still referenced here
            // cannot be deleted. The database does not check FechaDesde against FechaHasta or rows
            // that overlap.
            CreateTable(
                "CONT.ImpuestoByDate",
                c => new
                    {
                        IdImpuestoByDate = c.Long(nullable: false, identity: true),
                        IdImpuesto = c.Long(nullable: false),
                        IdProducto = c.Long(nullable: false),
                        FechaDesde = c.DateTime(nullable: false),
                        FechaHasta = c.DateTime(nullable: false),
                        Vigente = c.Boolean(nullable: false),
                        FechaIngreso = c.DateTime(nullable: false),
                        FechaModifica = c.DateTime(),
                        FechaAnula = c.DateTime(),
                        UsuarioIngresoId = c.String(),
                        UsuarioModificaId = c.String(),
                        UsuarioAnulaId = c.String(),
                    })
                .PrimaryKey(t => t.IdImpuestoByDate)
                .ForeignKey("CAT.Impuesto", t => t.IdImpuesto)
                .ForeignKey("CAT.Producto", t => t.IdProducto)
                .Index(t => t.IdImpuesto)
                .Index(t => t.IdProducto);
            
        }
        
        public override void Down()
        {
            DropForeignKey("CONT.ImpuestoByDate", "IdProducto", "CAT.Producto");
            DropForeignKey("CONT.ImpuestoByDate", "IdImpuesto", "CAT.Impuesto");
            DropIndex("CONT.ImpuestoByDate", new[] { "IdProducto" });
            DropIndex("CONT.ImpuestoByDate", new[] { "IdImpuesto" });
            // Dropping the table deletes every product-tax date range stored in it.
            DropTable("CONT.ImpuestoByDate");
        }
    }
}
