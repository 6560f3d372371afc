/*
 * Entity Framework 6 code-based migration. Up creates two standalone tables and adds ten columns
 * to the existing dbo.FIN_FACTURA table, and Down undoes each step in reverse order. No foreign
 * keys or indexes are declared, so COD_CONTRATO and COD_FACTURA values are not checked against any
 * other table by the database. The migration runner calls Up when applying this step and Down when
 * reverting it.
 */
namespace AgricolaData.Migrations.OtrosSistemas
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000079_CH : DbMigration
    {
        /// <summary>
        /// New tables come first, then columns. With no foreign keys involved, the order of these
        /// steps has no effect on the result.
        /// </summary>
        public override void Up()
        {
            // CODCON_DET is an identity key, so the database assigns it. Precision 20 with scale 6
            // allows 14 integer digits, for example 12345678901234.123456. Non-nullable columns
            // need no defaults here because the new table starts empty.
            CreateTable(
                "dbo.CH_CONTRATO_DETALLE",
                c => new
                    {
                        CODCON_DET = c.Long(nullable: false, identity: true),
                        COD_CONTRATO = c.Long(nullable: false),
                        FECHA_INICIO = c.Long(),
                        COD_TIPO_LIQUIDACION = c.Decimal(nullable: false, precision: 18, scale: 2),
                        NUM_DECENAS = c.Long(nullable: false),
                        HA_PACTAR = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ANIO_CONTRATO = c.Long(),
                        COD_NOTA_CREDITO = c.Long(),
                        COSTO_APP_LAB_CLIENTE = c.Decimal(nullable: false, precision: 20, scale: 6),
                        COD_SOLICITUD_TMP = c.Decimal(nullable: false, precision: 20, scale: 6),
                        COD_CONTRATO_ORIGINAL = c.Decimal(nullable: false, precision: 20, scale: 6),
                        VALOR_GASTOS_FACTURADOS = c.String(),
                        COSTO_APP_LAB_PROVEEDOR = c.Decimal(precision: 20, scale: 6),
                        VALOR_LIQDIARIO_EMPLEADO = c.Boolean(nullable: false),
                        VALOR_COSTOFUMIGACION_PROVE = c.String(),
                        GASTOS_CREDITOENCONTRA = c.DateTime(),
                        USUARIO_CREACION = c.String(),
                        FECHA_CREACION = c.DateTime(),
                        USUARIO_MODIFICADOR = c.String(),
                        FECHA_MODIFICADOR = c.DateTime(),
                    })
                .PrimaryKey(t => t.CODCON_DET);
            
            // ID is required and capped at 200 characters, so every link row must carry a
            // non-null string of at most 200 characters, even though COD_FACTURA and
            // COD_CONTRATO may both be null.
            CreateTable(
                "dbo.COM_CONTRATO_FACTURA",
                c => new
                    {
                        COD_CONTRATO_FACTURA = c.Long(nullable: false, identity: true),
                        ID = c.String(nullable: false, maxLength: 200),
                        COD_FACTURA = c.Long(),
                        COD_CONTRATO = c.Long(),
                        CONSECUTIVO = c.String(maxLength: 100),
                    })
                .PrimaryKey(t => t.COD_CONTRATO_FACTURA);
            
            // Non-nullable with no default, yet FIN_FACTURA may already hold rows. EF6's SQL
            // Server generator then adds the CLR default, 0, so existing invoices read 0.
            AddColumn("dbo.FIN_FACTURA", "GASTOS_CREDITOCONTRA_PAGO", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            AddColumn("dbo.FIN_FACTURA", "FECHA_DESDE_OC", c => c.DateTime());
            AddColumn("dbo.FIN_FACTURA", "FECHA_HASTA_OC", c => c.DateTime());
            // The file name allows 400 characters, while TIPO_OC and the user columns are capped
            // at 100.
            AddColumn("dbo.FIN_FACTURA", "NOMBRE_ARCHIVO_OC", c => c.String(maxLength: 400));
            AddColumn("dbo.FIN_FACTURA", "TIPO_OC", c => c.String(maxLength: 100));
            // Like GASTOS_CREDITOCONTRA_PAGO, this column is required with no default given, so
            // existing rows take false through the generator's CLR default.
            AddColumn("dbo.FIN_FACTURA", "SE_FIRMA_FACTURA", c => c.Boolean(nullable: false));
            // The audit columns are nullable, so rows that existed before this migration keep null
            // in all four.
            AddColumn("dbo.FIN_FACTURA", "USUARIO_CREACION", c => c.String(maxLength: 100));
            AddColumn("dbo.FIN_FACTURA", "FECHA_CREACION", c => c.DateTime());
            AddColumn("dbo.FIN_FACTURA", "USUARIO_MODIFICADOR", c => c.String(maxLength: 100));
            AddColumn("dbo.FIN_FACTURA", "FECHA_MODIFICADOR", c => c.DateTime());
        }
        
        /// <summary>
        /// Reverting drops the added columns and both tables, along with any data stored in them.
        /// </summary>
        public override void Down()
        {
            DropColumn("dbo.FIN_FACTURA", "FECHA_MODIFICADOR");
            DropColumn("dbo.FIN_FACTURA", "USUARIO_MODIFICADOR");
            DropColumn("dbo.FIN_FACTURA", "FECHA_CREACION");
            DropColumn("dbo.FIN_FACTURA", "USUARIO_CREACION");
            DropColumn("dbo.FIN_FACTURA", "SE_FIRMA_FACTURA");
            DropColumn("dbo.FIN_FACTURA", "TIPO_OC");
            DropColumn("dbo.FIN_FACTURA", "NOMBRE_ARCHIVO_OC");
            DropColumn("dbo.FIN_FACTURA", "FECHA_HASTA_OC");
            DropColumn("dbo.FIN_FACTURA", "FECHA_DESDE_OC");
            DropColumn("dbo.FIN_FACTURA", "GASTOS_CREDITOCONTRA_PAGO");
            // Tables go last, mirroring Up. Neither table references the other, so their relative
            // order is free.
            DropTable("dbo.COM_CONTRATO_FACTURA");
            DropTable("dbo.CH_CONTRATO_DETALLE");
        }
    }
}
