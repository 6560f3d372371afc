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
                        IdEmpresa = c.Long(nullable: false),
                        Ambiente = c.Long(nullable: false, storeType: "bigint"),
                        Estab = c.String(maxLength: 3, fixedLength: true, unicode: false),
                        Ptoemi = c.String(maxLength: 3, fixedLength: true, unicode: false),
                        Secuencial = c.String(maxLength: 9, fixedLength: true, unicode: false),
                        FechaEmisionDocumento = c.DateTime(nullable: false, storeType: "datetime2"),
                        Serie = c.String(maxLength: 10, fixedLength: true, unicode: false),
                        Autorizacion = c.String(maxLength: 100),
                        FechaEmisionAutorizacion = c.DateTime(nullable: false, storeType: "datetime2"),
                        Clave = c.String(maxLength: 100),
                        IdTipoDocumento = c.Long(nullable: false),
                        IdEstablecimiento = c.Long(nullable: false),
                        IdPuntoVenta = c.Long(nullable: false),
                        IdPersona = c.Long(nullable: false),
                        IdPersonaReceptor = c.Long(),
                        IdEmpresaReceptora = c.Long(),
                        IdFormaPago = c.Long(nullable: false),
                        IdRegimen = c.Long(nullable: false),
                        AplicaImpuesto = c.Boolean(nullable: false),
                        ConObligadoContabilidad = c.Boolean(nullable: false),
                        Retenido = c.Boolean(nullable: false),
                        ConIdentificacionReceptor = c.Boolean(nullable: false),
                        Eliminado = c.Long(nullable: false),
                        FechaHoraCreacion = c.DateTime(nullable: false, storeType: "datetime2"),
                        FechaHoraModificacion = c.DateTime(nullable: false, storeType: "datetime2"),
                        FechaHoraEliminacion = c.DateTime(nullable: false, storeType: "datetime2"),
                        IdUsuarioModificacion = c.Long(nullable: false),
                        TotalSinImpuesto = c.Decimal(nullable: false, precision: 18, scale: 6),
                        TotalDescuento = c.Decimal(nullable: false, precision: 18, scale: 6),
                        TotalPropina = c.Decimal(nullable: false, precision: 18, scale: 6),
                        TotalValorDevolucionIva = c.Decimal(nullable: false, precision: 18, scale: 6),
                        TotalValorBaseGravada = c.Decimal(nullable: false, precision: 18, scale: 6),
                        TotalValorBaseNoObjetoIva = c.Decimal(nullable: false, precision: 18, scale: 6),
                        TotalValorBaseImponibleReembolso = c.Decimal(nullable: false, precision: 18, scale: 6),
                        TotalValorImpuestoReembolso = c.Decimal(nullable: false, precision: 18, scale: 6),
                        Total = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ConfirmadoPorReceptor = c.Boolean(),
                        FechaConfirmacionPorReceptor = c.DateTime(storeType: "datetime2"),
                        IdImpuestoOrdenFacturacion = c.Long(nullable: false),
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
                        IdProducto = c.Long(nullable: false),
                        CodigoPrincipal = c.String(nullable: false, maxLength: 50, unicode: false),
                        CodigoAuxiliar = c.String(nullable: false, maxLength: 50, unicode: false),
                        Descripcion = c.String(nullable: false, maxLength: 300, unicode: false),
                        Cantidad = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Precio = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PrecioSinImpuestos = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Descuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Total = c.Decimal(nullable: false, precision: 20, scale: 6),
                        AplicaImpuesto = c.Boolean(nullable: false),
                        AplicaIvaRetencion = c.Boolean(nullable: false),
                        IdUnidadMedida = c.Long(nullable: false),
                        Eliminado = c.Long(nullable: false),
                        FechaHoraCreacion = c.DateTime(nullable: false, storeType: "datetime2"),
                        FechaHoraModificacion = c.DateTime(nullable: false, storeType: "datetime2"),
                        FechaHoraEliminacion = c.DateTime(nullable: false, storeType: "datetime2"),
                        IdUsuarioModificacion = c.Long(nullable: false),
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
