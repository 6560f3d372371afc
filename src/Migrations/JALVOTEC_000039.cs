namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000039 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                                        "CONT.NotaCreditoCabecera",
                                        c => new
                                            {
                                                IdNotaCreditoCabecera = c.Long(nullable: false, identity: true),
                                                IdEmpresa = c.Long(nullable: false),
                                                IdEstablecimiento = c.Long(nullable: false),
                                                IdPuntoVenta = c.Long(nullable: false),
                                                IdFactura = c.Long(nullable: false),
                                                Asunto = c.Long(nullable: false),
                                                Fecha = c.DateTime(nullable: false),
                                                IdCliente = c.Long(nullable: false),
                                                Vendedor = c.String(maxLength: 10, fixedLength: true, unicode: false),
                                                IdTipoDocumento = c.Long(),
                                                IdPersona = c.Long(nullable: false),
                                                IdRegimen = c.Long(nullable: false),
                                                IdFormaPago = c.Long(nullable: false),
                                                FechaVencimiento = c.DateTime(nullable: false),
                                                Documento = c.String(maxLength: 20, fixedLength: true, unicode: false),
                                                Serie = c.String(maxLength: 20, fixedLength: true, unicode: false),
                                                Autorizacion = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                ClaveAcceso = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Observacion = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                SubTotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                SubTotalDiferenteIVA = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                SubTotalIVA = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Iva = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                IceValor = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Total = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                FechaAuditoria = c.DateTime(),
                                                Estado = c.String(maxLength: 20, fixedLength: true, unicode: false),
                                                UsuarioCreabd = c.String(maxLength: 10, fixedLength: true, unicode: false),
                                                FechaCreabd = c.DateTime(nullable: false),
                                                UsuarioModibd = c.String(maxLength: 10, fixedLength: true, unicode: false),
                                                FechaModibd = c.DateTime(nullable: false),
                                                SubTotal68 = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                SubTotal52 = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                SubTotal0 = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                SubTotalExcentoIva = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                SubTotalSinImpuestos = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                TotalIva = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                TotalFormaPago = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Cambio = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                PagoFormaRecibidoInterno = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                PagoFormaCambio = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                SecuencialEstablecimiento = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                SecuencialPuntoVenta = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                SecuencialFacturaElectronica = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                ValorDescuento = c.Decimal(nullable: false, precision: 18, scale: 2),
                                                EsTicket = c.Boolean(nullable: false),
                                                Texto1 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto2 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto3 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto4 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto5 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto6 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto7 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto8 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto9 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto10 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto11 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto12 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto13 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto14 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto15 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto16 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto17 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto18 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto19 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto20 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Numerico1 = c.Long(),
                                                Numerico2 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Numerico3 = c.Long(),
                                                Numerico4 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Numerico5 = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Numerico6 = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Numerico7 = c.Long(),
                                                Numerico8 = c.Long(),
                                                Numerico9 = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Numerico10 = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Logico1 = c.Boolean(),
                                                Logico2 = c.Boolean(),
                                                Logico3 = c.Boolean(),
                                                Logico4 = c.Boolean(),
                                                Logico5 = c.Boolean(),
                                                Logico6 = c.Boolean(),
                                                Logico7 = c.Boolean(),
                                                Logico8 = c.Boolean(),
                                                Logico9 = c.Boolean(),
                                                Logico10 = c.Boolean(),
                                                Fecha1 = c.DateTime(),
                                                Fecha2 = c.DateTime(),
                                                Fecha3 = c.DateTime(),
                                                Fecha4 = c.DateTime(),
                                                Fecha5 = c.DateTime(),
                                                Fecha6 = c.DateTime(),
                                                Fecha7 = c.DateTime(),
                                                Fecha8 = c.DateTime(),
                                                Fecha9 = c.DateTime(),
                                                Fecha10 = c.DateTime(),
                                            })
                                        .PrimaryKey(t => t.IdNotaCreditoCabecera)
                                        .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                                        .ForeignKey("CONF.Establecimiento", t => t.IdEstablecimiento)
                                        .ForeignKey("CAT.FormaPago", t => t.IdFormaPago)
                                        .ForeignKey("CONF.Persona", t => t.IdPersona)
                                        .ForeignKey("CONF.PuntoVenta", t => t.IdPuntoVenta)
                                        .ForeignKey("CAT.Regimen", t => t.IdRegimen)
                                        .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumento)
                                        .Index(t => t.IdTipoDocumento)
                                        .Index(t => t.IdEmpresa)
                                        .Index(t => t.IdEstablecimiento)
                                        .Index(t => t.IdPuntoVenta)
                                        .Index(t => t.IdFormaPago)
                                        .Index(t => t.IdPersona)
                                        .Index(t => t.IdRegimen);
                                    
            CreateTable(
                                        "CONT.NotaCreditoDetalle",
                                        c => new
                                            {
                                                IdNotaCreditoDetalle = c.Long(nullable: false, identity: true),
                                                IdNotaCreditoCabecera = c.Long(nullable: false),
                                                IdProducto = c.Long(nullable: false),
                                                IdUnidadMedida = c.Long(nullable: false),
                                                Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                                                Precio = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                PrecioFinal = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Descuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                IvaValor = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                IceValor = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                TipoIva = c.String(maxLength: 10, fixedLength: true, unicode: false),
                                                PorcentajeIva = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                PorcentajeDescuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Texto1 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto2 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto3 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto4 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto5 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Numerico1 = c.Long(),
                                                Numerico2 = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Numerico3 = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Logico1 = c.Boolean(),
                                                Logico2 = c.Boolean(),
                                                Fecha1 = c.DateTime(),
                                                UsuarioCreabd = c.String(maxLength: 10, fixedLength: true, unicode: false),
                                                FechaCreabd = c.DateTime(nullable: false),
                                            })
                                        .PrimaryKey(t => t.IdNotaCreditoDetalle)
                                        .ForeignKey("CONT.NotaCreditoCabecera", t => t.IdNotaCreditoCabecera)
                                        .ForeignKey("CAT.Producto", t => t.IdProducto)
                                        .ForeignKey("CAT.UnidadMedida", t => t.IdUnidadMedida)
                                        .Index(t => t.IdNotaCreditoCabecera)
                                        .Index(t => t.IdProducto)
                                        .Index(t => t.IdUnidadMedida);
                                    
        }
        
        public override void Down()
        {
            DropForeignKey("CONT.NotaCreditoDetalle", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CONT.NotaCreditoDetalle", "IdProducto", "CAT.Producto");
            DropForeignKey("CONT.NotaCreditoDetalle", "IdNotaCreditoCabecera", "CONT.NotaCreditoCabecera");
            DropForeignKey("CONT.NotaCreditoCabecera", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.NotaCreditoCabecera", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CONT.NotaCreditoCabecera", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.NotaCreditoCabecera", "IdPersona", "CONF.Persona");
            DropForeignKey("CONT.NotaCreditoCabecera", "IdFormaPago", "CAT.FormaPago");
            DropForeignKey("CONT.NotaCreditoCabecera", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CONT.NotaCreditoCabecera", "IdEmpresa", "CAT.Empresa");
            DropIndex("CONT.NotaCreditoDetalle", new[] { "IdUnidadMedida" });
            DropIndex("CONT.NotaCreditoDetalle", new[] { "IdProducto" });
            DropIndex("CONT.NotaCreditoDetalle", new[] { "IdNotaCreditoCabecera" });
            DropIndex("CONT.NotaCreditoCabecera", new[] { "IdFormaPago" });
            DropIndex("CONT.NotaCreditoCabecera", new[] { "IdRegimen" });
            DropIndex("CONT.NotaCreditoCabecera", new[] { "IdPersona" });
            DropIndex("CONT.NotaCreditoCabecera", new[] { "IdPuntoVenta" });
            DropIndex("CONT.NotaCreditoCabecera", new[] { "IdEstablecimiento" });
            DropIndex("CONT.NotaCreditoCabecera", new[] { "IdEmpresa" });
            DropIndex("CONT.NotaCreditoCabecera", new[] { "IdTipoDocumento" });
            DropTable("CONT.NotaCreditoDetalle");
            DropTable("CONT.NotaCreditoCabecera");
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202209222027090_JALVOTEC_00.00.39"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }

        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(JALVOTEC_000039));
    }
}
