/*
 * Defines an Entity Framework 6 code-first migration that adds four tables for CFDI data: related
 * CFDI references, line concepts, products and taxes. Up creates them with identity primary keys,
 * foreign keys and supporting indexes. Down reverses it by removing the constraints first, then
 * the indexes, then the tables. Every table carries the same audit columns: a required creating
 * user and creation date, nullable modifying and deactivating user/date pairs, and a required
 * Estatus flag.
 */
namespace AgricolaData.Migrations.OtrosSistemas
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000001_Cfdi : DbMigration
    {
        /// <summary>
        /// The migrations runner applies Up when the database moves forward past this migration; it
        /// only creates tables and alters none.
        /// </summary>
        public override void Up()
        {
            // Each row hangs off a configuration row through CongiguracionCfdiId. The index on
            // that column backs the foreign key, so lookups by configuration avoid a full scan.
            // UUID, Relacion and RFC are unbounded nullable strings.
            CreateTable(
                "dbo.CfdiRelacionados",
                c => new
                    {
                        CfdiRelacionadoId = c.Long(nullable: false, identity: true),
                        CongiguracionCfdiId = c.Long(nullable: false),
                        UUID = c.String(),
                        Relacion = c.String(),
                        RFC = c.String(),
                        UsuarioId = c.Long(nullable: false),
                        FechaCreo = c.DateTime(nullable: false),
                        UsuarioIdMod = c.Long(),
                        FechaMod = c.DateTime(),
                        UsuarioIdDes = c.Long(),
                        FechaDes = c.DateTime(),
                        Estatus = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.CfdiRelacionadoId)
                .ForeignKey("dbo.ConfiguracionesCfdi", t => t.CongiguracionCfdiId)
                .Index(t => t.CongiguracionCfdiId);
            
            // Conceptos references both a configuration and a product, so both keys are required.
            // ConceptoRelacionadoId and FechaDevolucion are nullable, letting a row stand without
            // a related concept or a return date. Amount columns are doubles and the quantity is
            // an int.
            CreateTable(
                "dbo.Conceptos",
                c => new
                    {
                        ConceptoId = c.Long(nullable: false, identity: true),
                        CongiguracionCfdiId = c.Long(nullable: false),
                        ProductoServicioId = c.Long(nullable: false),
                        ClaveServicio = c.String(),
                        FechaDevolucion = c.DateTime(),
                        ConceptoRelacionadoId = c.Long(),
                        Cantidad = c.Int(nullable: false),
                        UnidadId = c.String(),
                        Unidad = c.String(),
                        Descripcion = c.String(),
                        ValorUnitario = c.Double(nullable: false),
                        Importe = c.Double(nullable: false),
                        Descuento = c.Double(nullable: false),
                        Objeto = c.Boolean(nullable: false),
                        Usuario = c.Long(nullable: false),
                        FechaCreo = c.DateTime(nullable: false),
                        UsuarioIdMod = c.Long(),
                        FechaMod = c.DateTime(),
                        UsuarioIdDes = c.Long(),
                        FechaDes = c.DateTime(),
                        Estatus = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ConceptoId)
                .ForeignKey("dbo.ConfiguracionesCfdi", t => t.CongiguracionCfdiId)
                .ForeignKey("dbo.Productos", t => t.ProductoServicioId)
                .Index(t => t.CongiguracionCfdiId)
                .Index(t => t.ProductoServicioId);
            
            // Descripcion is the only string column in this migration that is both NOT NULL and
            // length-limited, capped at 256 characters.
            CreateTable(
                "dbo.Productos",
                c => new
                    {
                        ProductoId = c.Long(nullable: false, identity: true),
                        ClaveServicio = c.String(),
                        ClaveUnidad = c.String(),
                        Descripcion = c.String(nullable: false, maxLength: 256),
                        Usuario = c.Long(nullable: false),
                        FechaCreo = c.DateTime(nullable: false),
                        UsuarioIdMod = c.Long(),
                        FechaMod = c.DateTime(),
                        UsuarioIdDes = c.Long(),
                        FechaDes = c.DateTime(),
                        Estatus = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ProductoId);
            
            // Impuestos declares no foreign keys. Tasa and Base are stored as strings, while
            // ImporteImpuesto is a required double.
            CreateTable(
                "dbo.Impuestos",
                c => new
                    {
                        ImpuestoId = c.Long(nullable: false, identity: true),
                        Tipo = c.String(),
                        ImporteImpuesto = c.Double(nullable: false),
                        Impuesto = c.String(),
                        Tasa = c.String(),
                        Base = c.String(),
                        Usuario = c.Long(nullable: false),
                        FechaCreo = c.DateTime(nullable: false),
                        UsuarioIdMod = c.Long(),
                        FechaMod = c.DateTime(),
                        UsuarioIdDes = c.Long(),
                        FechaDes = c.DateTime(),
                        Estatus = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ImpuestoId);
            
        }
        
        /// <summary>
        /// Down undoes Up in reverse dependency order.
        /// </summary>
        public override void Down()
        {
            // Foreign keys go first because a table cannot be dropped while another table's
            // constraint still points at it. This frees Productos and the configuration links
            // before any DropTable runs.
            DropForeignKey("dbo.Conceptos", "ProductoServicioId", "dbo.Productos");
            DropForeignKey("dbo.Conceptos", "CongiguracionCfdiId", "dbo.ConfiguracionesCfdi");
            DropForeignKey("dbo.CfdiRelacionados", "CongiguracionCfdiId", "dbo.ConfiguracionesCfdi");
            // The indexes created by Up's Index calls are dropped explicitly before their tables.
            DropIndex("dbo.Conceptos", new[] { "ProductoServicioId" });
            DropIndex("dbo.Conceptos", new[] { "CongiguracionCfdiId" });
            DropIndex("dbo.CfdiRelacionados", new[] { "CongiguracionCfdiId" });
            // With no constraints left between them, these four tables can be dropped in any
            // order.
            DropTable("dbo.Impuestos");
            DropTable("dbo.Productos");
            DropTable("dbo.Conceptos");
            DropTable("dbo.CfdiRelacionados");
        }
    }
}
