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
                        Descripcion = c.String(),
                        EsActivo = c.Boolean(nullable: false),
                        UsuarioIngresoId = c.String(),
                        FechaIngreso = c.DateTime(),
                        UsuarioModificacionId = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacionId = c.String(),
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
                        AplicaCompra = c.Boolean(nullable: false),
                        AplicaVenta = c.Boolean(nullable: false),
                        UsuarioIngresoId = c.String(),
                        FechaIngreso = c.DateTime(),
                        UsuarioModificacionId = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacionId = c.String(),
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
                        EsActivo = c.Boolean(nullable: false),
                        UsuarioIngresoId = c.String(),
                        FechaIngreso = c.DateTime(),
                        UsuarioModificacionId = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacionId = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoRetencion);
            
            CreateTable(
                "CONT.DocumentoCabeceraRetencion",
                c => new
                    {
                        IdDocumentoCabeceraRetencion = c.Long(nullable: false, identity: true),
                        IdEmpresa = c.Long(nullable: false),
                        IdEmpresaReceptora = c.Long(nullable: false),
                        IdEstablecimiento = c.Long(nullable: false),
                        IdPersona = c.Long(nullable: false),
                        IdPersonaReceptor = c.Long(nullable: false),
                        IdPuntoVenta = c.Long(nullable: false),
                        IdRegimen = c.Long(nullable: false),
                        IdTipoDocumento = c.Long(nullable: false),
                        IdTipoDocumentoObjetoRetencion = c.Long(nullable: false),
                        IdTiposEmision = c.Long(nullable: false),
                        Ambiente = c.String(),
                        ClaveAcceso = c.String(),
                        Comprador = c.String(),
                        CorreoAutorizacion = c.String(),
                        CorreoReceptor = c.String(),
                        EstablecimientoComprador = c.String(),
                        EstablecimientoReceptor = c.String(),
                        EsAutorizado = c.Boolean(nullable: false),
                        EsVisible = c.Boolean(),
                        EsNotaCredito = c.Boolean(),
                        EsNotificado = c.Boolean(),
                        FechaAutorizacion = c.DateTime(nullable: false),
                        FechaCaducidad = c.DateTime(nullable: false),
                        FechaEmision = c.DateTime(nullable: false),
                        NumeroAutorizacion = c.String(),
                        NumeroDocumento = c.String(),
                        NumeroRetencion = c.Long(nullable: false),
                        PuntoEmision = c.String(),
                        PuntoEmisionReceptor = c.String(),
                        RazonSocialReceptor = c.String(),
                        RazonSocialComprador = c.String(),
                        RucComprador = c.String(),
                        RucReceptor = c.String(),
                        ValorRetenido = c.Decimal(precision: 20, scale: 6),
                        UsuarioIngresoId = c.String(),
                        FechaIngreso = c.DateTime(),
                        UsuarioModificacionId = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacionId = c.String(),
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
                        BaseImponible = c.Decimal(nullable: false, precision: 20, scale: 6),
                        CantidadProducto = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PrecioUnitario = c.Decimal(nullable: false, precision: 20, scale: 6),
                        CodigoPorcentaje = c.String(),
                        EsNotaCredito = c.Boolean(nullable: false),
                        UsuarioIngresoId = c.String(),
                        FechaIngreso = c.DateTime(),
                        UsuarioModificacionId = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacionId = c.String(),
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
                        Descripcion = c.String(),
                        EsResuelto = c.Boolean(nullable: false),
                        UsuarioIngresoId = c.String(),
                        FechaIngreso = c.DateTime(),
                        UsuarioModificacionId = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacionId = c.String(),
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
                        Nombre = c.String(),
                        EsActivo = c.Boolean(nullable: false),
                        UsuarioIngresoId = c.String(),
                        FechaIngreso = c.DateTime(),
                        UsuarioModificacionId = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacionId = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoErrorDocumentoRetencion);
            
            CreateTable(
                "CAT.TipoEmision",
                c => new
                    {
                        IdTipoEmision = c.Long(nullable: false, identity: true),
                        Nombre = c.String(),
                        EsElectronica = c.Boolean(nullable: false),
                        UsuarioIngresoId = c.String(),
                        FechaIngreso = c.DateTime(),
                        UsuarioModificacionId = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacionId = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoEmision);
        }
    }
}
