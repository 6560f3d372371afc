namespace AgricolaData.Migrations.OtrosSistemas
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class JALVOTEC_000001_FAE : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.FAE_CAE",
                c => new
                    {
                        CAE_ID = c.Long(nullable: false, identity: true),
                        CAE_NUMERO = c.Long(nullable: false),
                        CAE_FECHASOLICITUD = c.DateTime(nullable: false),
                        CAE_VENDEDOR = c.Long(),
                        CAE_FECHAUTORIZACION = c.DateTime(),
                        CAE_FECHADESDE = c.DateTime(),
                        CAE_FECHAHASTA = c.DateTime(),
                        CAE_TIPOCOMPROBABE = c.String(maxLength: 32),
                        CAE_NRODESDE = c.Int(nullable: false),
                        CAE_NROHASTA = c.Int(nullable: false),
                        CAE_PUNTOVENTA = c.String(maxLength: 36),
                        CAE_CODIGOSEGURIDAD = c.String(maxLength: 20),
                        CAE_ARTICULO = c.Long(),
                        CAE_CUALIDAD = c.Long(),
                    })
                .PrimaryKey(t => t.CAE_ID);
            
            CreateTable(
                "dbo.FAE_CAEDIGITAL",
                c => new
                    {
                        CD_ID = c.Long(nullable: false, identity: true),
                        CD_NUMTICKET = c.String(),
                        CD_CODAUTORIZACION = c.String(),
                        CD_FECHTICKET = c.DateTime(),
                        CD_FECHCODAUT = c.DateTime(),
                        CD_ESTADO = c.String(),
                        CD_NROCOMP = c.Long(),
                        CD_ERR = c.String(),
                    })
                .PrimaryKey(t => t.CD_ID);
            
            CreateTable(
                "dbo.FAE_ARTICULO",
                c => new
                    {
                        ARTI_ID = c.Long(nullable: false, identity: true),
                        CODIGO = c.String(nullable: false, maxLength: 32),
                        ARTI_NOMBRE = c.String(maxLength: 256),
                        ARTI_DESCRIPCION = c.String(maxLength: 512),
                        ARTI_CARACTERISTICAS = c.String(maxLength: 512),
                        ARTI_CALIDAD = c.String(maxLength: 128),
                        ARTI_CANTIDAD = c.Int(nullable: false),
                        ARTI_UNIDAMEDICANTIDAD = c.String(maxLength: 32),
                        ARTI_PESOMERCERIA = c.String(maxLength: 128),
                        ARTI_UNIDAMEDIPESOMERC = c.String(maxLength: 32),
                        ARTI_TARA = c.Long(),
                        ARTI_PESONETO = c.Long(),
                        ARTI_UNIDAMEDIPESONETO = c.String(maxLength: 32),
                        ARTI_PRECIO = c.Decimal(nullable: false, precision: 8, scale: 2),
                        ARTI_IVA = c.Decimal(nullable: false, precision: 9, scale: 4),
                        ARTI_PRECIOTOTAL = c.Decimal(nullable: false, precision: 8, scale: 2),
                    })
                .PrimaryKey(t => t.ARTI_ID);
            
            CreateTable(
                "dbo.FAE_CAE_COMPROBANTE",
                c => new
                    {
                        CACOBT_ID = c.Long(nullable: false, identity: true),
                        CAE_ID = c.Long(),
                        COBTI_ID = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.CACOBT_ID)
                .ForeignKey("dbo.FAE_CAE", t => t.CAE_ID)
                .ForeignKey("dbo.FAE_COMPROBANTE", t => t.COBTI_ID)
                .Index(t => t.CAE_ID)
                .Index(t => t.COBTI_ID);
            
            CreateTable(
                "dbo.FAE_COMPROBANTE",
                c => new
                    {
                        COBTI_ID = c.Long(nullable: false, identity: true),
                        COBTI_NUMERO = c.Long(name: "NUMERO"),
                        COBTI_PUNTOVENTA = c.String(maxLength: 128),
                        CONT_NRODESDE = c.Int(nullable: false),
                        CONT_NROHASTA = c.Int(nullable: false),
                        COBTI_NROCOMPROBANTE = c.Int(nullable: false),
                        COBTI_COBRANZACUOTAS = c.Boolean(nullable: false),
                        COBTI_REFERENCIA = c.String(maxLength: 256),
                        COBTI_ESTADOCOBRANZA = c.String(maxLength: 8),
                        COBTI_FECHAVENCIMIENTO = c.DateTime(),
                        COBTI_FECHAPROXVENCIMIENTO = c.DateTime(),
                        COBTI_CBUDESTINO = c.String(maxLength: 256),
                        COBTI_TIPOMONEDA = c.String(maxLength: 16),
                        COBTI_FECHAEMISION = c.DateTime(nullable: false),
                        COBTI_TIPO = c.String(nullable: false, maxLength: 32),
                        COBTI_TOTAL_NETO_IVA_0 = c.Decimal(nullable: false, precision: 18, scale: 2),
                        COBTI_TOTAL_NETO_IVA_21 = c.Decimal(nullable: false, precision: 20, scale: 4),
                        COBTI_TOTAL_NETO_IVA_105 = c.Decimal(nullable: false, precision: 20, scale: 4),
                        COBTI_TOTAL_NETO_IVA_27 = c.Decimal(nullable: false, precision: 20, scale: 4),
                        COBTI_TOTAL_IMP_NRO_GRAV = c.Decimal(nullable: false, precision: 18, scale: 2),
                        COBTI_TOTAL_IVA = c.Decimal(nullable: false, precision: 18, scale: 2),
                        COBTI_TOTAL_IVA_21 = c.Decimal(nullable: false, precision: 20, scale: 4),
                        COBTI_TOTAL_IVA_105 = c.Decimal(nullable: false, precision: 20, scale: 4),
                        COBTI_TOTAL_IVA_27 = c.Decimal(nullable: false, precision: 20, scale: 4),
                        COBTI_ESTADOFACTURA = c.Boolean(nullable: false),
                        COBTI_USUARIO = c.String(maxLength: 16),
                        COBTI_FECHGRABACON = c.DateTime(nullable: false),
                        COBTI_TERMINALGRABACON = c.String(maxLength: 32),
                    })
                .PrimaryKey(t => t.COBTI_ID);
            
            CreateTable(
                "dbo.FAE_COMPROBANTE_ARTICULO",
                c => new
                    {
                        COART_ID = c.Long(nullable: false, identity: true),
                        COBT_ID = c.Long(),
                        ARTI_ID = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.COART_ID)
                .ForeignKey("dbo.FAE_ARTICULO", t => t.ARTI_ID)
                .ForeignKey("dbo.FAE_COMPROBANTE", t => t.COBT_ID)
                .Index(t => t.COBT_ID)
                .Index(t => t.ARTI_ID);
            
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.FAE_COMPROBANTE_ARTICULO", "COBT_ID", "dbo.FAE_COMPROBANTE");
            DropForeignKey("dbo.FAE_COMPROBANTE_ARTICULO", "ARTI_ID", "dbo.FAE_ARTICULO");
            DropForeignKey("dbo.FAE_CAE_COMPROBANTE", "COBTI_ID", "dbo.FAE_COMPROBANTE");
            DropForeignKey("dbo.FAE_CAE_COMPROBANTE", "CAE_ID", "dbo.FAE_CAE");
            DropIndex("dbo.FAE_COMPROBANTE_ARTICULO", new[] { "ARTI_ID" });
            DropIndex("dbo.FAE_COMPROBANTE_ARTICULO", new[] { "COBT_ID" });
            DropIndex("dbo.FAE_CAE_COMPROBANTE", new[] { "COBTI_ID" });
            DropIndex("dbo.FAE_CAE_COMPROBANTE", new[] { "CAE_ID" });
            DropTable("dbo.FAE_COMPROBANTE_ARTICULO");
            DropTable("dbo.FAE_COMPROBANTE");
            DropTable("dbo.FAE_CAE_COMPROBANTE");
            DropTable("dbo.FAE_ARTICULO");
            DropTable("dbo.FAE_CAEDIGITAL");
            DropTable("dbo.FAE_CAE");
        }
    }
}
