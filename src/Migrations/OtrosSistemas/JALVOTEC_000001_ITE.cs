/*
 * Creates three tables and removes them again in Down. ITE_DOC_TIPOARCHIVO and ITE_T_VENTA_ARCHIVO
 * both point at dbo.ITE_DOC_TIPODOCUMENTO. Neither method creates or drops that table, so it must
 * already exist before Up runs, and it is still there after Down. ITE_T_VENTA_ARCHIVO also points
 * at ITE_DOC_TIPOARCHIVO. That one dependency fixes the creation order in Up and the reverse drop
 * order in Down.
 */
namespace AgricolaData.Migrations.OtrosSistemas
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000001_ITE : DbMigration
    {
        /// <summary>
        /// Each CreateTable also adds its foreign keys and indexes. A referenced table must
        /// therefore be created earlier in this method or already exist.
        /// </summary>
        public override void Up()
        {
            // This table has no foreign keys, so its place in the sequence is free. ESTADO is
            // non-null and has no default, so every insert must supply it. COD_SUNAT holds at most
            // 3 characters.
            CreateTable(
                "dbo.ITE_DOC_ESTADOSUNAT",
                c => new
                    {
                        CODIGO = c.Long(nullable: false, identity: true),
                        COD_SUNAT = c.String(maxLength: 3),
                        DESCRIPCION = c.String(maxLength: 250),
                        ESTADO = c.Boolean(nullable: false),
                        USRCREACION = c.String(maxLength: 200),
                        FECCREACION = c.DateTime(precision: 7, storeType: "datetime2"),
                        USRMODIF = c.String(maxLength: 200),
                        FECMODIF = c.DateTime(precision: 7, storeType: "datetime2"),
                        USRBAJA = c.String(maxLength: 200),
                        FECBAJA = c.DateTime(precision: 7, storeType: "datetime2"),
                    })
                .PrimaryKey(t => t.CODIGO);
            
            // This table must be created before ITE_T_VENTA_ARCHIVO, whose foreign key targets
            // this table's CODIGO. The index on CODIGO_TIPODOCUMENTO gets its name by convention,
            // and Down drops it by the same column list.
            CreateTable(
                "dbo.ITE_DOC_TIPOARCHIVO",
                c => new
                    {
                        CODIGO = c.Long(nullable: false, identity: true),
                        CODIGO_TIPODOCUMENTO = c.Long(nullable: false),
                        COD_SUNAT = c.String(maxLength: 3),
                        DESCRIPCION = c.String(maxLength: 250),
                        ESTADO = c.Boolean(nullable: false),
                        USRCREACION = c.String(maxLength: 200),
                        FECCREACION = c.DateTime(precision: 7, storeType: "datetime2"),
                        USRMODIF = c.String(maxLength: 200),
                        FECMODIF = c.DateTime(precision: 7, storeType: "datetime2"),
                        USRBAJA = c.String(maxLength: 200),
                        FECBAJA = c.DateTime(precision: 7, storeType: "datetime2"),
                    })
                .PrimaryKey(t => t.CODIGO)
                .ForeignKey("dbo.ITE_DOC_TIPODOCUMENTO", t => t.CODIGO_TIPODOCUMENTO)
                .Index(t => t.CODIGO_TIPODOCUMENTO);
            
            // FECHA_EMISION is an int column, not a date type, so the database applies no date
            // checks to it. The two foreign keys mean every row must name an existing document
            // type and an existing file type.
            CreateTable(
                "dbo.ITE_T_VENTA_ARCHIVO",
                c => new
                    {
                        CODIGO = c.Long(nullable: false, identity: true),
                        CODIGO_PAIS = c.Int(nullable: false),
                        COD_COMPANIA = c.String(maxLength: 3),
                        COD_SUCURSAL = c.String(maxLength: 3),
                        CODIGO_VENTA = c.Long(nullable: false),
                        CODIGO_TIPODOCUMENTO_RELACIONADO = c.Long(nullable: false),
                        CODIGO_TIPO_ARCHIVO = c.Long(nullable: false),
                        FECHA_EMISION = c.Int(nullable: false),
                        NOMBRE_ARCHIVO = c.String(maxLength: 4000),
                        RUTA_ARCHIVO = c.String(maxLength: 4000),
                        VIRTUAL_PATH = c.String(maxLength: 4000),
                        ESTADO_SUNAT = c.String(maxLength: 4000),
                        USRCREACION = c.String(maxLength: 200),
                        FECCREACION = c.DateTime(precision: 7, storeType: "datetime2"),
                        USRMODIF = c.String(maxLength: 200),
                        FECMODIF = c.DateTime(precision: 7, storeType: "datetime2"),
                        USRBAJA = c.String(maxLength: 200),
                        FECBAJA = c.DateTime(precision: 7, storeType: "datetime2"),
                    })
                .PrimaryKey(t => t.CODIGO)
                .ForeignKey("dbo.ITE_DOC_TIPODOCUMENTO", t => t.CODIGO_TIPODOCUMENTO_RELACIONADO)
                .ForeignKey("dbo.ITE_DOC_TIPOARCHIVO", t => t.CODIGO_TIPO_ARCHIVO)
                .Index(t => t.CODIGO_TIPODOCUMENTO_RELACIONADO)
                .Index(t => t.CODIGO_TIPO_ARCHIVO);
            
        }
        
        /// <summary>
        /// Down drops the foreign keys first, then the indexes, then the tables. A table that is
        /// still referenced by a constraint cannot be dropped.
        /// </summary>
        public override void Down()
        {
            // The constraint name is derived from the dependent table, the principal table and the
            // column. These three arguments must match Up exactly.
            DropForeignKey("dbo.ITE_T_VENTA_ARCHIVO", "CODIGO_TIPO_ARCHIVO", "dbo.ITE_DOC_TIPOARCHIVO");
            DropForeignKey("dbo.ITE_T_VENTA_ARCHIVO", "CODIGO_TIPODOCUMENTO_RELACIONADO", "dbo.ITE_DOC_TIPODOCUMENTO");
            DropForeignKey("dbo.ITE_DOC_TIPOARCHIVO", "CODIGO_TIPODOCUMENTO", "dbo.ITE_DOC_TIPODOCUMENTO");
            // Indexes are named by their column list, so these arrays must match the Index calls
            // in Up.
            DropIndex("dbo.ITE_T_VENTA_ARCHIVO", new[] { "CODIGO_TIPO_ARCHIVO" });
            DropIndex("dbo.ITE_T_VENTA_ARCHIVO", new[] { "CODIGO_TIPODOCUMENTO_RELACIONADO" });
            DropIndex("dbo.ITE_DOC_TIPOARCHIVO", new[] { "CODIGO_TIPODOCUMENTO" });
            // This table is dropped before ITE_DOC_TIPOARCHIVO because it was the referencing
            // side.
            DropTable("dbo.ITE_T_VENTA_ARCHIVO");
            DropTable("dbo.ITE_DOC_TIPOARCHIVO");
            // This table had no constraints besides its key, so it can be dropped last without any
            // preparation.
            DropTable("dbo.ITE_DOC_ESTADOSUNAT");
        }
    }
}
