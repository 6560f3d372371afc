namespace AgricolaData.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class JALVOTEC_000079 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000079));
        
        string IMigrationMetadata.Id
        {
            get { return "202305303529028_WELRAVEX_000079"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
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
        
        public override void Down()
        {
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdPersonaReceptor", "CONF.Persona");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdPersona", "CONF.Persona");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdFormaPago", "CAT.FormaPago");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdImpuestoOrdenFacturacion", "CAT.Impuesto");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdEmpresaReceptora", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoFacturaReembolso", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoFacturaReembolsoDetalle", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CONT.DocumentoFacturaReembolsoDetalle", "IdProducto", "CAT.Producto");
            DropForeignKey("CONT.DocumentoFacturaReembolsoDetalle", "IdDocumentoFacturaReembolsoCabecera", "CONT.DocumentoFacturaReembolso");
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdImpuestoOrdenFacturacion" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdEmpresaReceptora" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdPersonaReceptor" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdRegimen" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdFormaPago" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdPersona" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdPuntoVenta" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdEstablecimiento" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdEmpresa" });
            DropIndex("CONT.DocumentoFacturaReembolso", new[] { "IdTipoDocumento" });
            DropIndex("CONT.DocumentoFacturaReembolsoDetalle", new[] { "IdUnidadMedida" });
            DropIndex("CONT.DocumentoFacturaReembolsoDetalle", new[] { "IdProducto" });
            DropIndex("CONT.DocumentoFacturaReembolsoDetalle", new[] { "IdDocumentoFacturaReembolsoCabecera" });
            DropTable("CONT.DocumentoFacturaReembolsoDetalle");
            DropTable("CONT.DocumentoFacturaReembolso");
        }
    }
}
