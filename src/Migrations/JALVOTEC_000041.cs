namespace AgricolaData.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class JALVOTEC_000041 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "CONT.DocumentoCabeceraLiquidacion",
                c => new
                    {
                        IdDocumentoCabeceraLiquidacion = c.Long(nullable: false, identity: true),
                        IdEmpresa = c.Long(nullable: false),
                        IdEstablecimiento = c.Long(nullable: false),
                        IdPuntoVenta = c.Long(nullable: false),
                        IdPersonaReceptor = c.Long(nullable: false),
                        FechaEmision = c.DateTime(nullable: false),
                        FechaContable = c.DateTime(nullable: false),
                        NumeroSri = c.String(nullable: false),
                        IdTipoDocumento = c.Long(nullable: false),
                        IdFormaPago = c.Long(nullable: false),
                        NumeroDocumentoModificado = c.String(),
                        FechaAutorizacionSri = c.DateTime(nullable: false),
                        AutorizacionNumeroSri = c.String(),
                        AutorizacionIso = c.String(),
                        Tarifa0 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Tarifa0SinImpuesto = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Tarifa12SinImpuesto = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Tarifa12ConImpuesto = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PorcentajeImpuesto = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Tarifa12 = c.Boolean(),
                        Iva = c.Boolean(),
                        NoSujeto = c.Boolean(),
                        Exento = c.Boolean(),
                        RetencionIva = c.Boolean(),
                        RetencionRenta = c.Boolean(nullable: false),
                        Subtotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Total = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Flete = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Seguro = c.Decimal(nullable: false, precision: 20, scale: 6),
                        OtrosCargos = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Descuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ImpuestoValor = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Impreso = c.Boolean(),
                        Generado = c.Boolean(),
                        Autorizado = c.Boolean(),
                        Estado = c.Boolean(nullable: false),
                        IdRegimen = c.Long(nullable: false),
                        RegimenNumero = c.String(),
                        IdPersona = c.Long(nullable: false),
                        IdImpuestoOrdenFacturacion = c.Long(nullable: false),
                        Notificado = c.Boolean(nullable: false),
                        IdEmpresaReceptora = c.Long(nullable: false),
                        Id = c.String(),
                        Descripcion = c.String(maxLength: 1000),
                        FechaCreacion = c.DateTime(nullable: false),
                        FechaModificacion = c.DateTime(),
                        CodigoUsuarioCreacion = c.String(maxLength: 50),
                        CodigoUsuarioModificacion = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => t.IdDocumentoCabeceraLiquidacion)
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
                .Index(t => t.IdPersonaReceptor)
                .Index(t => t.IdFormaPago)
                .Index(t => t.IdRegimen)
                .Index(t => t.IdPersona)
                .Index(t => t.IdEmpresaReceptora)
                .Index(t => t.IdImpuestoOrdenFacturacion);
            
            CreateTable(
                "CONT.DocumentoDetalleLiquidacion",
                c => new
                    {
                        IdDocumentoDetalleLiquidacion = c.Long(nullable: false, identity: true),
                        IdDocumentoCabeceraLiquidacion = c.Long(nullable: false),
                        IdProducto = c.Long(nullable: false),
                        IdUnidadMedida = c.Long(nullable: false),
                        Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Cantidad2 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Cantidad3 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        CostoUnitario = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Subtotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PorcentajeImpuesto = c.String(),
                        Tarifa0 = c.Boolean(),
                        Iva = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Detalle = c.String(maxLength: 3000),
                        Descuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Id = c.String(),
                        Descripcion = c.String(maxLength: 1000),
                        FechaCreacion = c.DateTime(nullable: false),
                        FechaModificacion = c.DateTime(),
                        CodigoUsuarioCreacion = c.String(maxLength: 50),
                        CodigoUsuarioModificacion = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => t.IdDocumentoDetalleLiquidacion)
                .ForeignKey("CONT.DocumentoCabeceraLiquidacion", t => t.IdDocumentoCabeceraLiquidacion)
                .ForeignKey("CAT.Producto", t => t.IdProducto)
                .ForeignKey("CAT.UnidadMedida", t => t.IdUnidadMedida)
                .Index(t => t.IdDocumentoCabeceraLiquidacion)
                .Index(t => t.IdProducto)
                .Index(t => t.IdUnidadMedida);
            
        }
    }
}
