/*
 * Defines one Entity Framework 6 code-first migration that adds quote (proforma) header and detail
 * tables, adds a flag column to plan types, and makes the establishment and point-of-sale keys of
 * the document sequence table optional. Up applies the changes and Down reverses them in the
 * opposite order. The migration's Id and target model snapshot come from the partial class
 * declared alongside it through IMigrationMetadata. Indexes on columns being altered are dropped
 * before the alteration and recreated after it, in both directions.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000037 : DbMigration
    {
        /// <summary>
        /// Order matters here: the two indexes go first so their columns can be altered near the
        /// end, and the header table is created before the detail table because the detail's
        /// foreign key references it.
        /// </summary>
        public override void Up()
        {
            // SQL Server refuses ALTER COLUMN on a column an index depends on, so this index is
            // removed now and rebuilt once the column becomes nullable.
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdEstablecimiento" });
            // Same reason as the index above, for the point-of-sale column altered further down.
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdPuntoVenta" });
            // Quote header. ComprobantevDescuentoTotal holds decimal(18,2), up to 16 integer digits
            // and 2 decimals, while the other amounts use decimal(20,6), up to 14 integer digits and
            // 6 decimals, as in 12345678901234.123456. Strings given a maxLength are varchar.
            CreateTable(
                "CONT.ProformaCabecera",
                c => new
                    {
                        IdProformaCabecera = c.Long(nullable: false, identity: true),
                        IdPuntoVenta = c.Long(),
                        IdDocumentoCabecera = c.Long(),
                        IdEmpresa = c.Long(nullable: false),
                        IdTipoDocumento = c.Long(nullable: false),
                        IdPersona = c.Long(nullable: false),
                        IdFormaPago = c.Long(),
                        SerieEstablecimiento = c.String(maxLength: 3, unicode: false),
                        SeriePuntoVenta = c.String(maxLength: 3, unicode: false),
                        Secuencial = c.String(),
                        SecuencialFormateado = c.String(maxLength: 20, unicode: false),
                        NumeroAutorizacion = c.String(maxLength: 10, unicode: false),
                        UsuarioAutoriza = c.String(maxLength: 50, unicode: false),
                        IdPago = c.Long(),
                        ConceptoPago = c.String(maxLength: 50, unicode: false),
                        FechaEmision = c.DateTime(nullable: false),
                        FechaPago = c.String(maxLength: 50, unicode: false),
                        FechaVencimiento = c.DateTime(),
                        Descripcion = c.String(),
                        DireccionMatriz = c.String(),
                        DireccionSucursal = c.String(),
                        NumDocumento = c.Int(nullable: false),
                        Info1Direccion = c.String(),
                        Info2Email = c.String(),
                        DiasCredito = c.Long(),
                        CodVendedor = c.String(),
                        PersonaRetira = c.String(maxLength: 100, unicode: false),
                        CedulaRetira = c.String(maxLength: 13, unicode: false),
                        ComprobantevSubtotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevSubSinImpuesto = c.Decimal(precision: 20, scale: 6),
                        ComprobantevIvatotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevDescuentoTotal = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ComprobantevTotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevSubtotal0 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevSubtotal12 = c.Decimal(precision: 20, scale: 6),
                        ComprobantevSubtotalNoIva = c.Decimal(precision: 20, scale: 6),
                        ComprobantevSubtotalExcento = c.Decimal(precision: 20, scale: 6),
                        PorcentajeDescuento = c.Decimal(precision: 20, scale: 6),
                        Comentario = c.String(maxLength: 300, unicode: false),
                        FechaPedido = c.DateTime(),
                        FechaRecepcion = c.String(maxLength: 50, unicode: false),
                        FechaCompromiso = c.DateTime(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdProformaCabecera)
                .ForeignKey("CONT.DocumentoCabecera", t => t.IdDocumentoCabecera)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CAT.FormaPago", t => t.IdFormaPago)
                .ForeignKey("CONF.Persona", t => t.IdPersona)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumento)
                .Index(t => t.IdTipoDocumento)
                .Index(t => t.IdDocumentoCabecera)
                .Index(t => t.IdEmpresa)
                .Index(t => t.IdPersona)
                .Index(t => t.IdFormaPago);
            
            // Each detail row must belong to a header, since IdProformaCabecera is non-nullable,
            // while IdProducto may be null. Cantidad is decimal(18,2), so a quantity of 1234.5 is
            // stored as 1234.50. Prices and totals keep six decimals like the header amounts.
            CreateTable(
                "CONT.ProformaDetalle",
                c => new
                    {
                        IdProformaDetalle = c.Long(nullable: false, identity: true),
                        IdProformaCabecera = c.Long(nullable: false),
                        IdProducto = c.Long(),
                        IdUnidadMedida = c.Long(nullable: false),
                        CodigoArticulo = c.String(maxLength: 30, unicode: false),
                        Descripcion = c.String(maxLength: 50, unicode: false),
                        Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Precio = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Total = c.Decimal(nullable: false, precision: 20, scale: 6),
                        SubTotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        Descuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ValorDescuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                        DetalleDocumento = c.String(),
                        Fecha1 = c.DateTime(),
                        Fecha2 = c.String(maxLength: 50, unicode: false),
                        Fecha3 = c.DateTime(),
                        Fecha4 = c.String(maxLength: 50, unicode: false),
                        Fecha5 = c.DateTime(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdProformaDetalle)
                .ForeignKey("CAT.Producto", t => t.IdProducto)
                .ForeignKey("CONT.ProformaCabecera", t => t.IdProformaCabecera)
                .ForeignKey("CAT.UnidadMedida", t => t.IdUnidadMedida)
                .Index(t => t.IdProducto)
                .Index(t => t.IdProformaCabecera)
                .Index(t => t.IdUnidadMedida);
            
            // The column is a nullable boolean, so existing plan rows need no default and read as
            // NULL after the migration.
            AddColumn("CAT.TipoPlanes", "EsDocumentosIlimitados", c => c.Boolean());
            // Dropping NOT NULL leaves every existing value unchanged and lets new sequence rows
            // omit the establishment.
            AlterColumn("CONF.SecuenciaDocumentos", "IdEstablecimiento", c => c.Long());
            // Same change for the point-of-sale key, which also becomes optional.
            AlterColumn("CONF.SecuenciaDocumentos", "IdPuntoVenta", c => c.Long());
            // Rebuilt only now because the alteration above could not run while the index existed.
            CreateIndex("CONF.SecuenciaDocumentos", "IdEstablecimiento");
            // Restores lookup by point of sale on the now-nullable column.
            CreateIndex("CONF.SecuenciaDocumentos", "IdPuntoVenta");
        }
        
        /// <summary>
        /// Undoes Up in reverse: constraints and indexes first, then the column changes, then the
        /// tables, and finally the sequence indexes that had to be out of the way for the
        /// alterations.
        /// </summary>
        public override void Down()
        {
            // The detail table's constraints are removed before the header's, mirroring how the
            // detail was created last.
            DropForeignKey("CONT.ProformaDetalle", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CONT.ProformaDetalle", "IdProformaCabecera", "CONT.ProformaCabecera");
            DropForeignKey("CONT.ProformaDetalle", "IdProducto", "CAT.Producto");
            // The header's five foreign keys go before its indexes and the table itself.
            DropForeignKey("CONT.ProformaCabecera", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.ProformaCabecera", "IdPersona", "CONF.Persona");
            DropForeignKey("CONT.ProformaCabecera", "IdFormaPago", "CAT.FormaPago");
            DropForeignKey("CONT.ProformaCabecera", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CONT.ProformaCabecera", "IdDocumentoCabecera", "CONT.DocumentoCabecera");
            // Both sequence indexes must be gone before their columns are made non-nullable again
            // below.
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdPuntoVenta" });
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdEstablecimiento" });
            // Detail indexes are removed before the table is dropped.
            DropIndex("CONT.ProformaDetalle", new[] { "IdUnidadMedida" });
            DropIndex("CONT.ProformaDetalle", new[] { "IdProducto" });
            DropIndex("CONT.ProformaDetalle", new[] { "IdProformaCabecera" });
            // Header indexes are removed in the reverse of the order Up created them.
            DropIndex("CONT.ProformaCabecera", new[] { "IdFormaPago" });
            DropIndex("CONT.ProformaCabecera", new[] { "IdPersona" });
            DropIndex("CONT.ProformaCabecera", new[] { "IdEmpresa" });
            DropIndex("CONT.ProformaCabecera", new[] { "IdDocumentoCabecera" });
            DropIndex("CONT.ProformaCabecera", new[] { "IdTipoDocumento" });
            // Restoring NOT NULL needs a value in every existing row; any sequence row saved with
            // a NULL point of sale makes this statement fail.
            AlterColumn("CONF.SecuenciaDocumentos", "IdPuntoVenta", c => c.Long(nullable: false));
            // Same requirement for the establishment column: a NULL in any row stops the rollback
            // here.
            AlterColumn("CONF.SecuenciaDocumentos", "IdEstablecimiento", c => c.Long(nullable: false));
            // Any flag values stored in this column are lost.
            DropColumn("CAT.TipoPlanes", "EsDocumentosIlimitados");
            // The detail table is dropped before the header table it pointed to.
            DropTable("CONT.ProformaDetalle");
            // Dropping the header discards every stored quote.
            DropTable("CONT.ProformaCabecera");
            // Rebuilt after the columns are non-nullable again, matching the indexes Up dropped at
            // its start.
            CreateIndex("CONF.SecuenciaDocumentos", "IdPuntoVenta");
            // Completes the restore of the two sequence indexes that existed before Up ran.
            CreateIndex("CONF.SecuenciaDocumentos", "IdEstablecimiento");
        }
    }
}
