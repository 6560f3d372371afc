namespace AgricolaData.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class JALVOTEC_000038 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "CAT.CodigoRetencion",
                c => new
                    {
                        IdCodigoRetencion = c.Long(nullable: false, identity: true),
                        IdTipoRetencion = c.Long(nullable: false),
                        Codigo = c.String(),
                        DescripcionRetencion = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdCodigoRetencion)
                .ForeignKey("CAT.TipoRetencion", t => t.IdTipoRetencion)
                .Index(t => t.IdTipoRetencion);
            
            CreateTable(
                "CAT.PorcentajeCodigoRetencion",
                c => new
                    {
                        IdPorcentajeCodigoRetencion = c.Long(nullable: false, identity: true),
                        IdCodigoRetencion = c.Long(nullable: false),
                        Porcentaje = c.Decimal(nullable: false, precision: 18, scale: 2),
                        EsValorMaximo = c.Boolean(nullable: false),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdPorcentajeCodigoRetencion)
                .ForeignKey("CAT.CodigoRetencion", t => t.IdCodigoRetencion)
                .Index(t => t.IdCodigoRetencion);
            
            CreateTable(
                "CAT.TipoRetencion",
                c => new
                    {
                        IdTipoRetencion = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Tipo = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoRetencion);
            
            CreateTable(
                "CONT.DocumentoCabeceraRetencion",
                c => new
                    {
                        IdDocumentoCabeceraRetencion = c.Long(nullable: false, identity: true),
                        IdEmpresa = c.Long(),
                        IdEmpresaReceptora = c.Long(),
                        IdEstablecimiento = c.Long(),
                        IdPersona = c.Long(nullable: false),
                        IdPersonaReceptor = c.Long(),
                        IdPuntoVenta = c.Long(),
                        IdRegimen = c.Long(),
                        IdTipoDocumento = c.Long(nullable: false),
                        IdTipoDocumentoObjetoRetencion = c.Long(),
                        IdTiposEmision = c.Long(),
                        Ambiente = c.String(),
                        ClaveAccesoXML = c.String(),
                        Comprador = c.String(),
                        CorreoAutorizacion = c.String(),
                        CorreoReceptor = c.String(),
                        EstablecimientoComprador = c.String(),
                        EstablecimientoReceptor = c.String(),
                        DocAutorizado = c.Boolean(),
                        EsVisible = c.Boolean(),
                        EsNotaCredito = c.Boolean(),
                        EsNotificado = c.Boolean(),
                        FechaAutorizacion = c.DateTime(nullable: false),
                        FechaVencimiento = c.DateTime(nullable: false),
                        FechaEmision = c.DateTime(nullable: false),
                        NumeroAutorizacion = c.String(),
                        NumeroDocumento = c.String(),
                        NumDocumento = c.Int(nullable: false),
                        PuntoEmision = c.String(),
                        PuntoEmisionReceptor = c.String(),
                        RazonSocialReceptor = c.String(),
                        RazonSocialComprador = c.String(),
                        RucComprador = c.String(),
                        RucReceptor = c.String(),
                        TotalValorRetenido = c.Decimal(precision: 20, scale: 6),
                        FechaAnulacion = c.DateTime(),
                        FechaCobrado = c.DateTime(),
                        FechaEmisionDocumentoObjetoRetencio = c.DateTime(),
                        NumSecuencialDocObjetoRetencion = c.String(),
                        NumAutorizacionDocumentoObjetoRetencion = c.String(),
                        Descripcion = c.String(),
                        DireccionMatriz = c.String(),
                        DireccionSucursal = c.String(),
                        Info1Direccion = c.String(),
                        Info2Email = c.String(),
                        IdTipoDocumentoModificado = c.Long(),
                        ComprobanteModifica = c.String(),
                        RazonModificacion = c.String(),
                        Secuencial = c.String(),
                        DocXmlGenerado = c.Boolean(),
                        DocFirmado = c.Boolean(),
                        DocRecibido = c.Boolean(),
                        DocRide = c.Boolean(),
                        DocEnviar = c.Boolean(),
                        DocAnulado = c.Boolean(nullable: false),
                        DocCobrado = c.Boolean(nullable: false),
                        DiasCredito = c.Long(),
                        CodVendedor = c.String(),
                        IdUsuario = c.Long(),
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
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdDocumentoCabeceraRetencion)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresaReceptora)
                .ForeignKey("CONF.Establecimiento", t => t.IdEstablecimiento)
                .ForeignKey("CONF.Persona", t => t.IdPersona)
                .ForeignKey("CONF.Persona", t => t.IdPersonaReceptor)
                .ForeignKey("CONF.PuntoVenta", t => t.IdPuntoVenta)
                .ForeignKey("CAT.Regimen", t => t.IdRegimen)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumento)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumentoObjetoRetencion)
                .ForeignKey("CAT.TipoEmision", t => t.IdTiposEmision)
                .Index(t => t.IdTipoDocumento)
                .Index(t => t.IdEmpresa)
                .Index(t => t.IdEstablecimiento)
                .Index(t => t.IdPersona)
                .Index(t => t.IdPuntoVenta)
                .Index(t => t.IdRegimen)
                .Index(t => t.IdTipoDocumentoObjetoRetencion)
                .Index(t => t.IdTiposEmision)
                .Index(t => t.IdPersonaReceptor)
                .Index(t => t.IdEmpresaReceptora);
            
            CreateTable(
                "CONT.DocumentoDetalleRetencion",
                c => new
                    {
                        IdDocumentoDetalleRetencion = c.Long(nullable: false, identity: true),
                        IdCodigoRetencion = c.Long(nullable: false),
                        IdDocumentoCabeceraRetencion = c.Long(nullable: false),
                        IdUnidadMedida = c.Long(nullable: false),
                        IdRetenFuente = c.Long(),
                        IdRetenIva = c.Long(),
                        TotalRetencion = c.Decimal(nullable: false, precision: 20, scale: 6),
                        BaseImponible = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PorcentajeRetencionIngresado = c.Decimal(nullable: false, precision: 20, scale: 6),
                        DetalleDocumento = c.String(),
                        CodigoPorcentaje = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdDocumentoDetalleRetencion)
                .ForeignKey("CAT.CodigoRetencion", t => t.IdCodigoRetencion)
                .ForeignKey("CONT.DocumentoCabeceraRetencion", t => t.IdDocumentoCabeceraRetencion)
                .ForeignKey("CAT.UnidadMedida", t => t.IdUnidadMedida)
                .Index(t => t.IdDocumentoCabeceraRetencion)
                .Index(t => t.IdCodigoRetencion)
                .Index(t => t.IdUnidadMedida);
            
            CreateTable(
                "CONT.ErrorDocumentoRetencion",
                c => new
                    {
                        IdErrorDocumentoRetencion = c.Long(nullable: false, identity: true),
                        IdDocumentoCabeceraRetencion = c.Long(nullable: false),
                        IdTipoErrorDocumentoRetencion = c.Long(nullable: false),
                        Error = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdErrorDocumentoRetencion)
                .ForeignKey("CONT.DocumentoCabeceraRetencion", t => t.IdDocumentoCabeceraRetencion)
                .ForeignKey("CAT.TipoErrorDocumentoRetencion", t => t.IdTipoErrorDocumentoRetencion)
                .Index(t => t.IdTipoErrorDocumentoRetencion)
                .Index(t => t.IdDocumentoCabeceraRetencion);
            
            CreateTable(
                "CAT.TipoErrorDocumentoRetencion",
                c => new
                    {
                        IdTipoErrorDocumentoRetencion = c.Long(nullable: false, identity: true),
                        Tipo = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoErrorDocumentoRetencion);
            
            CreateTable(
                "CAT.TipoEmision",
                c => new
                    {
                        IdTipoEmision = c.Long(nullable: false, identity: true),
                        Tipo = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoEmision);
        }
    }
}
