namespace AgricolaData.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class JALVOTEC_000079 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "CONT.DocumentoFacturaReembolso",
                c => new
                    {
                        IdDocumentoFacturaReembolsoCabecera = c.Long(nullable: false, identity: true),
                        IdEmpresa = c.Long(),
                        Estab = c.String(maxLength: 3, fixedLength: true, unicode: false),
                        Ptoemi = c.String(maxLength: 3, fixedLength: true, unicode: false),
                        Secuencial = c.String(maxLength: 9, fixedLength: true, unicode: false),
                        FechaEmision = c.DateTime(nullable: false),
                        FechaAnulacion = c.DateTime(),
                        FechaCobrado = c.DateTime(),
                        Descripcion = c.String(),
                        FechaVencimiento = c.DateTime(nullable: false),
                        DireccionMatriz = c.String(),
                        DireccionSucursal = c.String(),
                        NumDocumento = c.Int(nullable: false),
                        Info1Direccion = c.String(),
                        Info2Email = c.String(),
                        Serie = c.String(maxLength: 10, fixedLength: true, unicode: false),
                        Autorizacion = c.String(maxLength: 100),
                        FechaAutorizacion = c.DateTime(),
                        UsuarioAutorizacion = c.String(),
                        ClaveAccesoXML = c.String(),
                        IdTipoDocumento = c.Long(nullable: false),
                        IdEstablecimiento = c.Long(),
                        IdPuntoVenta = c.Long(),
                        IdPersona = c.Long(nullable: false),
                        IdPersonaReceptor = c.Long(),
                        IdEmpresaReceptora = c.Long(),
                        IdFormaPago = c.Long(),
                        IdTipoDocumentoModificado = c.Long(),
                        ComprobanteModifica = c.String(),
                        RazonModificacion = c.String(),
                        IdRegimen = c.Long(),
                        DiasCredito = c.Long(),
                        CodVendedor = c.String(),
                        IdUsuario = c.Long(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                        ComprobantevSubtotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevIvatotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevSubtotal0 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevSubSinImpuesto = c.Decimal(precision: 20, scale: 6),
                        ComprobantevDescuentoTotal = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ComprobantevSubtotal12 = c.Decimal(precision: 20, scale: 6),
                        ComprobantevSubtotal5 = c.Decimal(precision: 18, scale: 2),
                        ComprobantevSubtotalNoIva = c.Decimal(precision: 20, scale: 6),
                        ComprobantevSubtotalExcento = c.Decimal(precision: 20, scale: 6),
                        PorcentajeDescuento = c.Decimal(precision: 20, scale: 6),
                        ComprobantevTotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        DocXmlGenerado = c.Boolean(),
                        DocFirmado = c.Boolean(),
                        DocRecibido = c.Boolean(),
                        DocAutorizado = c.Boolean(),
                        DocRide = c.Boolean(),
                        DocEnviar = c.Boolean(),
                        DocAnulado = c.Boolean(nullable: false),
                        DocCobrado = c.Boolean(nullable: false),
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
                        EsOrdenFacturacionCargada = c.Boolean(),
                        ComprobantevSubtotalIva5 = c.Decimal(precision: 18, scale: 2),
                        ComprobantevSubtotalIva8 = c.Decimal(precision: 18, scale: 2),
                        ComprobantevSubtotalIva14 = c.Decimal(precision: 18, scale: 2),
                        ComprobantevIvatotalIva8 = c.Decimal(precision: 18, scale: 2),
                        ComprobantevIvatotalIva5 = c.Decimal(precision: 18, scale: 2),
                        ComprobantevIvatotalIva14 = c.Decimal(precision: 18, scale: 2),
                        ConfirmadoPorReceptor = c.Boolean(),
                        FechaConfirmacionPorReceptor = c.DateTime(storeType: "datetime2"),
                        IdImpuestoOrdenFacturacion = c.Long(),
                        IdDefinicionesGlobalesSRI_FormaPago_Pago = c.Long(),
                        IdTipoIdentificacionProveedor = c.Long(),
                        IdDefinicionesGlobalesSRI_TipoIdentificacionProveedor = c.Long(),
                        IdTipoIdentificacionGenerador = c.Long(),
                        IdDefinicionesGlobalesSRI_TipoIdentificacionGenerador = c.Long(),
                        IdCodigoPaisPagoGenerador = c.String(maxLength: 3, fixedLength: true, unicode: false),
                        IdDefinicionesGlobalesSRI_CodigoPaisPagoGenerador = c.Long(),
                        IdCodigoPaisProveedor = c.String(maxLength: 3, fixedLength: true, unicode: false),
                        IdDefinicionesGlobalesSRI_CodigoPaisProveedor = c.Long(),
                        IdTipoSujetoRetenido = c.Long(),
                        IdDefinicionesGlobalesSRI_TipoSujetoRetenido = c.Long(),
                        IdTipoPersona = c.Long(),
                        IdDefinicionesGlobalesSRI_TipoPersona = c.Long(),
                        IdParteRelacionada = c.Long(),
                        IdDefinicionesGlobalesSRI_ParteRelacionada = c.Long(),
                    })
                .PrimaryKey(t => t.IdDocumentoFacturaReembolsoCabecera)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresaReceptora)
                .ForeignKey("CONF.Establecimiento", t => t.IdEstablecimiento)
                .ForeignKey("CAT.FormaPago", t => t.IdFormaPago)
                .ForeignKey("CAT.Impuesto", t => t.IdImpuestoOrdenFacturacion)
                .ForeignKey("CONF.Persona", t => t.IdPersona)
                .ForeignKey("CONF.Persona", t => t.IdPersonaReceptor)
                .ForeignKey("CONF.PuntoVenta", t => t.IdPuntoVenta)
                .ForeignKey("CAT.Regimen", t => t.IdRegimen)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumento)
                .Index(t => t.IdTipoDocumento)
                .Index(t => t.IdEmpresa)
                .Index(t => t.IdEstablecimiento)
                .Index(t => t.IdPuntoVenta)
                .Index(t => t.IdPersona)
                .Index(t => t.IdFormaPago)
                .Index(t => t.IdRegimen)
                .Index(t => t.IdPersonaReceptor)
                .Index(t => t.IdEmpresaReceptora)
                .Index(t => t.IdImpuestoOrdenFacturacion);
            
            CreateTable(
                "CONT.DocumentoFacturaReembolsoDetalle",
                c => new
                    {
                        IdDocumentoFacturaReembolsoCabeceraDetalle = c.Long(nullable: false, identity: true),
                        IdDocumentoFacturaReembolsoCabecera = c.Long(nullable: false),
                        IdProducto = c.Long(),
                        DetalleDocumento = c.String(),
                        Cantidad = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Precio = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdRetenFuente = c.Long(),
                        IdRetenIva = c.Long(),
                        SubTotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Descuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Total = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValorDescuento = c.Decimal(precision: 20, scale: 6),
                        IdUnidadMedida = c.Long(nullable: false),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdDocumentoFacturaReembolsoCabeceraDetalle)
                .ForeignKey("CONT.DocumentoFacturaReembolso", t => t.IdDocumentoFacturaReembolsoCabecera)
                .ForeignKey("CAT.Producto", t => t.IdProducto)
                .ForeignKey("CAT.UnidadMedida", t => t.IdUnidadMedida)
                .Index(t => t.IdDocumentoFacturaReembolsoCabecera)
                .Index(t => t.IdProducto)
                .Index(t => t.IdUnidadMedida);
            
        }
    }
}
