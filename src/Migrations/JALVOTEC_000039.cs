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
                                                IdEmpresa = c.Long(),
                                                IdEstablecimiento = c.Long(),
                                                IdPuntoVenta = c.Long(),
                                                FechaEmision = c.DateTime(nullable: false),
                                                FechaAnulacion = c.DateTime(),
                                                FechaCobrado = c.DateTime(),
                                                CodVendedor = c.String(),
                                                IdUsuario = c.Long(),
                                                IdTipoDocumento = c.Long(),
                                                IdPersona = c.Long(nullable: false),
                                                IdRegimen = c.Long(),
                                                IdFormaPago = c.Long(),
                                                FechaVencimiento = c.DateTime(nullable: false),
                                                Descripcion = c.String(),
                                                DiasVencimiento = c.Long(nullable: false),
                                                NumDocModificado = c.String(),
                                                IdTipoDocumentoModificado = c.Long(),
                                                Referencia = c.String(),
                                                DireccionMatriz = c.String(),
                                                DireccionSucursal = c.String(),
                                                Info1Direccion = c.String(),
                                                Info2Email = c.String(),
                                                ComprobanteModifica = c.String(),
                                                RazonModificacion = c.String(),
                                                Secuencial = c.String(),
                                                Documento = c.String(maxLength: 20, fixedLength: true, unicode: false),
                                                Serie = c.String(maxLength: 20, fixedLength: true, unicode: false),
                                                Autorizacion = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                ClaveAccesoXML = c.String(),
                                                Observacion = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                ComprobantevSubtotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                ComprobantevSubtotal12 = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                ComprobantevSubtotalNoIva = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                ComprobantevTotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                FechaAuditoria = c.DateTime(),
                                                Estado = c.String(maxLength: 20, fixedLength: true, unicode: false),
                                                Activo = c.Boolean(nullable: false),
                                                UsuarioCreacion = c.String(),
                                                FechaCreacion = c.DateTime(),
                                                UsuarioModificacion = c.String(),
                                                FechaModificacion = c.DateTime(),
                                                UsuarioEliminacion = c.String(),
                                                FechaEliminacion = c.DateTime(),
                                                ComprobantevSubtotal0 = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                ComprobantevSubtotalExcento = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                ComprobantevSubSinImpuesto = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                ComprobantevIvatotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                ComprobantevDescuentoTotal = c.Decimal(nullable: false, precision: 18, scale: 2),
                                                PorcentajeDescuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                DocXmlGenerado = c.Boolean(nullable: false),
                                                DocFirmado = c.Boolean(nullable: false),
                                                DocRecibido = c.Boolean(nullable: false),
                                                DocAutorizado = c.Boolean(nullable: false),
                                                DocRide = c.Boolean(nullable: false),
                                                DocEnviar = c.Boolean(nullable: false),
                                                DocAnulado = c.Boolean(nullable: false),
                                                pathDocXmlGenerado = c.String(),
                                                pathDocFirmado = c.String(),
                                                pathDocRecibido = c.String(),
                                                pathDocAutorizado = c.String(),
                                                pathDocRide = c.String(),
                                                MensajeErrorDocXmlGenerado = c.String(),
                                                MensajeErrorocFirmado = c.String(),
                                                MensajeErrorDocRecibido = c.String(),
                                                MensajeErrorDocAutorizado = c.String(),
                                                MensajeErrorDocRide = c.String(),
                                                MensajeErrorCorreoEnviado = c.String(),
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
                                                Numerico7 = c.Long(),
                                                Numerico8 = c.Long(),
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
                                                IdProducto = c.Long(),
                                                IdUnidadMedida = c.Long(nullable: false),
                                                Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                                                Precio = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                IdRetenFuente = c.Long(),
                                                IdRetenIva = c.Long(),
                                                Descuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                SubTotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                Total = c.Decimal(nullable: false, precision: 20, scale: 6),
                                                DetalleDocumento = c.String(),
                                                ValorDescuento = c.Decimal(precision: 20, scale: 6),
                                                TipoIva = c.String(maxLength: 10, fixedLength: true, unicode: false),
                                                Texto1 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto2 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto3 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto4 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Texto5 = c.String(maxLength: 100, fixedLength: true, unicode: false),
                                                Numerico1 = c.Long(),
                                                Logico1 = c.Boolean(),
                                                Logico2 = c.Boolean(),
                                                Fecha1 = c.DateTime(),
                                                Activo = c.Boolean(nullable: false),
                                                UsuarioCreacion = c.String(),
                                                FechaCreacion = c.DateTime(),
                                                UsuarioModificacion = c.String(),
                                                FechaModificacion = c.DateTime(),
                                                UsuarioEliminacion = c.String(),
                                                FechaEliminacion = c.DateTime(),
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
