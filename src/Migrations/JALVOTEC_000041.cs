/*
 * Defines an Entity Framework schema migration whose Up step adds a header table and a line-item
 * table to the CONT schema. Both tables get an identity primary key, foreign keys to existing CAT
 * and CONF tables, and one index per foreign-key column. Columns built without nullable: false
 * accept NULL, so most references, flags and text fields are optional. The header table has to
 * exist before the line table, because every line row carries a required foreign key to a header
 * row.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class JALVOTEC_000041 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// The migrations runner calls this when the database is moved up to this migration. The
        /// two CreateTable calls run in the order written, and that order must stay. The second
        /// table's foreign key names the first table, so swapping the calls would make that
        /// constraint fail against a table that does not exist yet.
        /// </summary>
        public override void Up()
        {
            // Most money columns use precision 20 and scale 6, so the widest value that fits has
            // 14 digits before the point and 6 after, as in 12345678901234.123456.
            // ComprobantevDescuentoTotal keeps only two decimals, at precision 18. Only these
            // columns are required: the emission and due dates, the document number, document
            // type, IdPersona, the zero-rate subtotal, the subtotal, total and IVA totals, and the
            // DocAnulado, DocCobrado and Activo flags. CAT.Empresa and CONF.Persona are each
            // referenced through two separate columns, so one row can link to two different
            // companies or persons. ForeignKey is called without cascadeDelete, which defaults to
            // false, so a referenced row cannot be deleted while a header still points to it.
            CreateTable(
                "CONT.DocumentoCabeceraLiquidacion",
                c => new
                    {
                        IdDocumentoCabeceraLiquidacion = c.Long(nullable: false, identity: true),
                        IdEmpresa = c.Long(),
                        IdEstablecimiento = c.Long(),
                        IdPuntoVenta = c.Long(),
                        IdPersonaReceptor = c.Long(),
                        FechaEmision = c.DateTime(nullable: false),
                        FechaAnulacion = c.DateTime(),
                        FechaCobrado = c.DateTime(),
                        FechaVencimiento = c.DateTime(nullable: false),
                        DireccionMatriz = c.String(),
                        DireccionSucursal = c.String(),
                        NumDocumento = c.Int(nullable: false),
                        Info1Direccion = c.String(),
                        Info2Email = c.String(),
                        Secuencial = c.String(),
                        IdTipoDocumento = c.Long(nullable: false),
                        IdFormaPago = c.Long(),
                        IdTipoDocumentoModificado = c.Long(),
                        ComprobanteModifica = c.String(),
                        RazonModificacion = c.String(),
                        ClaveAccesoXML = c.String(),
                        AutorizacionNumeroSri = c.String(),
                        AutorizacionIso = c.String(),
                        ComprobantevSubtotal0 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevSubtotal12 = c.Decimal(precision: 20, scale: 6),
                        Tarifa12 = c.Boolean(),
                        Iva = c.Boolean(),
                        NoSujeto = c.Boolean(),
                        Exento = c.Boolean(),
                        RetencionIva = c.Boolean(),
                        ComprobantevSubtotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevTotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevDescuentoTotal = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ComprobantevIvatotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Impreso = c.Boolean(),
                        DocXmlGenerado = c.Boolean(),
                        DocAutorizado = c.Boolean(),
                        DocFirmado = c.Boolean(),
                        DocRecibido = c.Boolean(),
                        DocRide = c.Boolean(),
                        DocEnviar = c.Boolean(),
                        DocAnulado = c.Boolean(nullable: false),
                        DocCobrado = c.Boolean(nullable: false),
                        Activo = c.Boolean(nullable: false),
                        IdRegimen = c.Long(),
                        RegimenNumero = c.String(),
                        IdPersona = c.Long(nullable: false),
                        IdImpuestoOrdenFacturacion = c.Long(),
                        IdEmpresaReceptora = c.Long(),
                        DiasCredito = c.Long(),
                        CodVendedor = c.String(),
                        IdUsuario = c.Long(),
                        pathDocXmlGenerado = c.String(),
                        pathDocFirmado = c.String(),
                        pathDocRecibido = c.String(),
                        pathDocAutorizado = c.String(),
                        pathDocRide = c.String(),
                        ComprobantevSubtotalNoIva = c.Decimal(precision: 20, scale: 6),
                        ComprobantevSubtotalExcento = c.Decimal(precision: 20, scale: 6),
                        ComprobantevSubSinImpuesto = c.Decimal(precision: 20, scale: 6),
                        PorcentajeDescuento = c.Decimal(precision: 20, scale: 6),
                        MensajeErrorDocXmlGenerado = c.String(),
                        MensajeErrorocFirmado = c.String(),
                        MensajeErrorDocRecibido = c.String(),
                        MensajeErrorDocAutorizado = c.String(),
                        MensajeErrorDocRide = c.String(),
                        MensajeErrorCorreoEnviado = c.String(),
                        EsOrdenFacturacionCargada = c.Boolean(),
                        Id = c.String(),
                        Descripcion = c.String(maxLength: 1000),
                        FechaCreacion = c.DateTime(),
                        FechaModificacion = c.DateTime(),
                        UsuarioCreacion = c.String(),
                        UsuarioModificacion = c.String(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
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
            
            // IdDocumentoCabeceraLiquidacion and IdUnidadMedida are non-null, so every line must
            // belong to an existing header and name a unit of measure. The product reference is
            // optional. Cantidad has scale 2, so a quantity such as 1.555 cannot be stored
            // exactly. Prices, subtotals, totals and discounts keep six decimals. With no cascade
            // delete, a header that still has lines cannot be removed until its lines are deleted
            // first. IdRetenFuente and IdRetenIva get no foreign key or index here, so the
            // database does not check their values against any table.
            CreateTable(
                "CONT.DocumentoDetalleLiquidacion",
                c => new
                    {
                        IdDocumentoDetalleLiquidacion = c.Long(nullable: false, identity: true),
                        IdDocumentoCabeceraLiquidacion = c.Long(nullable: false),
                        IdProducto = c.Long(),
                        IdUnidadMedida = c.Long(nullable: false),
                        Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Precio = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdRetenFuente = c.Long(),
                        IdRetenIva = c.Long(),
                        SubTotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Total = c.Decimal(nullable: false, precision: 20, scale: 6),
                        PorcentajeImpuesto = c.String(),
                        Tarifa0 = c.Boolean(),
                        DetalleDocumento = c.String(),
                        Descuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValorDescuento = c.Decimal(precision: 20, scale: 6),
                        Id = c.String(),
                        Descripcion = c.String(maxLength: 1000),
                        Activo = c.Boolean(nullable: false),
                        FechaCreacion = c.DateTime(),
                        FechaModificacion = c.DateTime(),
                        UsuarioCreacion = c.String(),
                        UsuarioModificacion = c.String(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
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
