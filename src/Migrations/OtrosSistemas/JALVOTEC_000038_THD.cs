/*
 * An Entity Framework code-first migration that creates four tables in Up and drops the same four
 * in Down, in reverse order. Each table gets an identity bigint primary key named ID and the same
 * six nullable audit columns for the user and time of registration, modification and deletion. The
 * *_ID columns are plain bigint columns: the migration declares no foreign keys or indexes on
 * them, so the database does not check that their values exist anywhere.
 */
namespace AgricolaData.Migrations.OtrosSistemas
{
    using System;
    using System.Data.Entity.Infrastructure.Annotations;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000038_THD : DbMigration
    {
        /// <summary>
        /// Up creates the tables one after another. Each CreateTable call ends with PrimaryKey on
        /// ID, which is the only constraint this migration adds.
        /// </summary>
        public override void Up()
        {
            // CANTIDAD, PRECIO_UNITARIO and IMPORTE use decimal(20,6): up to 14 digits before the
            // point and 6 after, for example 12345678901234.123456. UNME_ID and TIAF_ID are
            // c.Long() with no arguments, so they allow null, while DOCE_ID, OEMP_ID and PROD_ID
            // are required.
            CreateTable(
                "dbo.THD_DOCUMENTO_DETALLE",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        DOCE_ID = c.Long(nullable: false),
                        OEMP_ID = c.Long(nullable: false),
                        PROD_ID = c.Long(nullable: false),
                        UNME_ID = c.Long(),
                        TIAF_ID = c.Long(),
                        CANTIDAD = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PRECIO_UNITARIO = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IMPORTE = c.Decimal(nullable: false, precision: 20, scale: 6),
                        DESCRIPCION = c.String(),
                        ESTADO = c.Boolean(nullable: false),
                        USUARIO_REGISTRO = c.String(),
                        FECHA_REGISTRO = c.DateTime(),
                        USUARIO_MODIFICACION = c.String(),
                        FECHA_MODIFICACION = c.DateTime(),
                        USUARIO_ELIMINACION = c.String(),
                        FECHA_ELIMINACION = c.DateTime(),
                    })
                .PrimaryKey(t => t.ID);
            
            // SERIE is an unbounded, nullable string with no unique index, so the same series may
            // be stored more than once. NORMAL is a required boolean.
            CreateTable(
                "dbo.THD_DOCUMENTO_TIPO_SERIE",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        DOCE_ID = c.Long(nullable: false),
                        OEMP_ID = c.Long(nullable: false),
                        SERIE = c.String(),
                        NORMAL = c.Boolean(nullable: false),
                        USUARIO_REGISTRO = c.String(),
                        FECHA_REGISTRO = c.DateTime(),
                        USUARIO_MODIFICACION = c.String(),
                        FECHA_MODIFICACION = c.DateTime(),
                        USUARIO_ELIMINACION = c.String(),
                        FECHA_ELIMINACION = c.DateTime(),
                    })
                .PrimaryKey(t => t.ID);
            
            // Same shape as the table that follows: an ID, a nullable DESCRIPCION, a required
            // ESTADO flag and the audit columns.
            CreateTable(
                "dbo.THM_TIPO_AFECTACION",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        DESCRIPCION = c.String(),
                        ESTADO = c.Boolean(nullable: false),
                        USUARIO_REGISTRO = c.String(),
                        FECHA_REGISTRO = c.DateTime(),
                        USUARIO_MODIFICACION = c.String(),
                        FECHA_MODIFICACION = c.DateTime(),
                        USUARIO_ELIMINACION = c.String(),
                        FECHA_ELIMINACION = c.DateTime(),
                    })
                .PrimaryKey(t => t.ID);
            
            CreateTable(
                "dbo.THM_UNIDAD_MEDIDA",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        DESCRIPCION = c.String(),
                        ESTADO = c.Boolean(nullable: false),
                        USUARIO_REGISTRO = c.String(),
                        FECHA_REGISTRO = c.DateTime(),
                        USUARIO_MODIFICACION = c.String(),
                        FECHA_MODIFICACION = c.DateTime(),
                        USUARIO_ELIMINACION = c.String(),
                        FECHA_ELIMINACION = c.DateTime(),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        /// <summary>
        /// Down drops tables in the reverse of their creation order. Any later migration that adds
        /// constraints between these tables must remove them in its own Down before this one runs.
        /// </summary>
        public override void Down()
        {
            DropTable("dbo.THM_UNIDAD_MEDIDA");
            DropTable("dbo.THM_TIPO_AFECTACION");
            DropTable("dbo.THD_DOCUMENTO_TIPO_SERIE");
            DropTable("dbo.THD_DOCUMENTO_DETALLE");
        }
    }
}
