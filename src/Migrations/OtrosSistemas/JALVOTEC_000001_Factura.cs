namespace AgricolaData.Migrations.OtrosSistemas {
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class JALVOTEC_000001_Factura : DbMigration {
        public override void Up()
        {
            CreateTable(
                "dbo.Factura",
                c => new
                    {
                        FacturaId = c.Long(nullable: false, identity: true),
                        ClienteId = c.Long(nullable: false),
                        VendedorId = c.Long(nullable: false),
                        Plazo = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Subtotal = c.Decimal(nullable: false, precision: 18, scale: 8),
                        FechaVencimiento = c.String(),
                        SubTotalImponible = c.String(),
                        SubtaltoTarifa0 = c.String(),
                        TotalIva = c.String(),
                        TotalFactura = c.String(),
                        TotalIce = c.String(),
                        TotalCostoBienesCbp = c.String(),
                        TotalPropina = c.String(),
                        TotalVentaOtrosImpuestos = c.String(),
                        TotalVentaBienes = c.String(),
                        TotalVentaServicios = c.String(),
                        FechaTransaccion = c.String(),
                        Sucursal = c.String(),
                        PuntoEmision = c.String(),
                        NumeroSecuencial = c.String(),
                        Trimestre = c.Int(nullable: false),
                        CreadoPor = c.String(),
                        Serie_CodigoSerie = c.String(maxLength: 128),
                    })
                .PrimaryKey(t => t.FacturaId)
                .ForeignKey("dbo.Cliente", t => t.ClienteId)
                .ForeignKey("dbo.Series", t => t.Serie_CodigoSerie)
                .ForeignKey("dbo.Vendedor", t => t.VendedorId)
                .Index(t => t.ClienteId)
                .Index(t => t.VendedorId)
                .Index(t => t.Serie_CodigoSerie);
            
            CreateTable(
                "dbo.Detalle",
                c => new
                    {
                        DetalleId = c.Long(nullable: false, identity: true),
                        Producto_ProductoId = c.Long(nullable: false),
                        Factura_FacturaId = c.Long(nullable: false),
                        Cantidad = c.Double(nullable: false),
                        Valor = c.Double(nullable: false),
                        Precio = c.Double(nullable: false),
                        Total = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.DetalleId)
                .ForeignKey("dbo.Factura", t => t.Factura_FacturaId)
                .ForeignKey("dbo.Producto", t => t.Producto_ProductoId)
                .Index(t => t.Producto_ProductoId)
                .Index(t => t.Factura_FacturaId);
            
            CreateTable(
                "dbo.Iva",
                c => new
                    {
                        IvaId = c.Long(nullable: false, identity: true),
                        FleteIntpl = c.Decimal(nullable: false, precision: 20, scale: 4),
                        FleteExcento = c.Decimal(nullable: false, precision: 20, scale: 4),
                        FleteTarifa0 = c.Decimal(nullable: false, precision: 20, scale: 4),
                        FleteGravIva = c.Decimal(nullable: false, precision: 20, scale: 4),
                        FleteNoObjeto = c.Decimal(nullable: false, precision: 20, scale: 4),
                        FleteIva = c.Decimal(nullable: false, precision: 20, scale: 4),
                        FleteBase = c.Decimal(nullable: false, precision: 20, scale: 4),
                        SeguroIntpl = c.Decimal(nullable: false, precision: 20, scale: 4),
                        SeguroExcento = c.Decimal(nullable: false, precision: 20, scale: 4),
                        SeguroTarifa0 = c.Decimal(nullable: false, precision: 20, scale: 4),
                        SeguroGravIva = c.Decimal(nullable: false, precision: 20, scale: 4),
                        SeguroNoObjeto = c.Decimal(nullable: false, precision: 20, scale: 4),
                        SeguroIva = c.Decimal(nullable: false, precision: 20, scale: 4),
                        SeguroBase = c.Decimal(nullable: false, precision: 20, scale: 4),
                        TransporteIntpl = c.Decimal(nullable: false, precision: 20, scale: 4),
                        TransporteExcento = c.Decimal(nullable: false, precision: 20, scale: 4),
                        TransporteTarifa0 = c.Decimal(nullable: false, precision: 20, scale: 4),
                        TransporteGravIva = c.Decimal(nullable: false, precision: 20, scale: 4),
                        TransporteNoObjeto = c.Decimal(nullable: false, precision: 20, scale: 4),
                        TransporteIva = c.Decimal(nullable: false, precision: 20, scale: 4),
                        TransporteBase = c.Decimal(nullable: false, precision: 20, scale: 4),
                        Monto = c.String(maxLength: 4000),
                        MontoIva = c.String(maxLength: 4000),
                        Periodos = c.String(maxLength: 4000),
                        PorcentajeIva = c.Decimal(nullable: false, precision: 20, scale: 4),
                        TwProductoId = c.Long(),
                        CreadoPor = c.String(),
                        FechaCreacion = c.DateTime(),
                        ModificadoPor = c.String(),
                        FechaModificacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IvaId)
                .ForeignKey("dbo.Producto", t => t.TwProductoId)
                .Index(t => t.TwProductoId);
            
            CreateTable(
                "dbo.DetalleFactura",
                c => new
                    {
                        DetalleFacturaId = c.Long(nullable: false, identity: true),
                        FacturaId = c.Long(nullable: false),
                        ProductoId = c.Long(),
                        Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                        BodegaId = c.Long(nullable: false),
                        PrecioUnitario = c.Decimal(nullable: false, precision: 20, scale: 4),
                        IvaId = c.Long(),
                        IceId = c.Long(),
                        Descuento = c.Decimal(nullable: false, precision: 20, scale: 4),
                        Subtotal = c.Decimal(nullable: false, precision: 20, scale: 4),
                        Total = c.Decimal(nullable: false, precision: 20, scale: 4),
                        Descripcion = c.String(),
                        Estado = c.Boolean(nullable: false),
                        CreadoPor = c.String(),
                        FechaCreacion = c.DateTime(),
                        ModificadoPor = c.String(),
                        FechaModificacion = c.DateTime(),
                        EliminadoPor = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.DetalleFacturaId);
            
            CreateTable(
                "dbo.Pago",
                c => new
                    {
                        PagoId = c.Long(nullable: false, identity: true),
                        FacturaId = c.Long(nullable: false),
                        FormaPagoId = c.Long(nullable: false),
                        ClienteId = c.Long(nullable: false),
                        Referencia = c.String(),
                        Banco = c.String(),
                        Valor = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Plazo = c.String(),
                        UnidadTiempo = c.String(),
                        Observacion = c.String(),
                        Estado = c.Boolean(nullable: false),
                        CreadoPor = c.String(),
                        FechaCreacion = c.DateTime(),
                        ModificadoPor = c.String(),
                        FechaModificacion = c.DateTime(),
                        EliminadoPor = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.PagoId);
            
            CreateTable(
                "dbo.FormaPago",
                c => new
                    {
                        FormaPagoId = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Descripcion = c.String(),
                        Estado = c.Boolean(nullable: false),
                        CreadoPor = c.String(),
                        FechaCreacion = c.DateTime(),
                        ModificadoPor = c.String(),
                        FechaModificacion = c.DateTime(),
                        EliminadoPor = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.FormaPagoId);
            
            CreateTable(
                "dbo.TipoIdentificacion",
                c => new
                    {
                        TipoIdentificacionId = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Descripcion = c.String(),
                        Estado = c.Boolean(nullable: false),
                        CreadoPor = c.String(),
                        FechaCreacion = c.DateTime(),
                        ModificadoPor = c.String(),
                        FechaModificacion = c.DateTime(),
                        EliminadoPor = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.TipoIdentificacionId);
            
            AddColumn("dbo.Producto", "TwIvaId", c => c.Long());
            CreateIndex("dbo.Producto", "TwIvaId");
            AddForeignKey("dbo.Producto", "TwIvaId", "dbo.Iva", "IvaId");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.Iva", "TwProductoId", "dbo.Producto");
            DropForeignKey("dbo.Producto", "TwIvaId", "dbo.Iva");
            DropForeignKey("dbo.Factura", "VendedorId", "dbo.Vendedor");
            DropForeignKey("dbo.Detalle", "Producto_ProductoId", "dbo.Producto");
            DropForeignKey("dbo.Detalle", "Factura_FacturaId", "dbo.Factura");
            DropForeignKey("dbo.Factura", "Serie_CodigoSerie", "dbo.Series");
            DropForeignKey("dbo.Factura", "ClienteId", "dbo.Cliente");
            DropIndex("dbo.Iva", new[] { "TwProductoId" });
            DropIndex("dbo.Producto", new[] { "TwIvaId" });
            DropIndex("dbo.Detalle", new[] { "Factura_FacturaId" });
            DropIndex("dbo.Detalle", new[] { "Producto_ProductoId" });
            DropIndex("dbo.Factura", new[] { "Serie_CodigoSerie" });
            DropIndex("dbo.Factura", new[] { "VendedorId" });
            DropIndex("dbo.Factura", new[] { "ClienteId" });
            DropColumn("dbo.Producto", "TwIvaId");
            DropTable("dbo.TipoIdentificacion");
            DropTable("dbo.FormaPago");
            DropTable("dbo.Pago");
            DropTable("dbo.DetalleFactura");
            DropTable("dbo.Iva");
            DropTable("dbo.Detalle");
            DropTable("dbo.Factura");
        }
    }
}
