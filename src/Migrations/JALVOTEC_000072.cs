/*
 * Entity Framework 6 migration that adds three tables in the COM schema: query runs per company,
 * header rows stored as text that each point to a run, a company and a document type, and line
 * rows that each point to a header. Up builds them parent first so each foreign key finds its
 * target. Down removes the keys, then the indexes, then the tables, child first. The Id and Target
 * properties in the designer part of this partial class place this step in the migration sequence
 * and give the model snapshot it leads to.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000072 : DbMigration
    {
        /// <summary>
        /// Runs when the migrator applies this step, after every migration whose Id sorts earlier.
        /// The three CreateTable calls must stay in this order. The header table's key to
        /// COM.ConsultaArchivosSri fails if that table does not exist yet, and the line table's key
        /// needs the header table in turn. CAT.Empresa and CAT.TipoDocumento are not created here,
        /// so they must already exist or adding the keys fails. Every ForeignKey call leaves
        /// cascadeDelete at its default of false. Every key column gets its own Index call, which
        /// EF names IX_ plus the column, such as IX_IdEmpresa.
        /// </summary>
        public override void Up()
        {
            // Query-run rows, each tied to one company through the required IdEmpresa key, so a
            // company that still has runs cannot be deleted. FechaConsulta and Activo are NOT NULL
            // with no default, so every insert must supply them. PaginaActual, TotalDocumentos and
            // TotalPaginas are varchar(50), so SQL compares them as text: sorting by TotalPaginas
            // puts '10' before '9'. Error and MensajeProceso ask for more than 8000 characters,
            // which the SQL Server provider maps to varchar(max). UsuarioCreacion and
            // UsuarioEliminacion set no length and become nvarchar(max), while UsuarioModificacion
            // is varchar(50). A 60-character user name therefore fits the first two but not the
            // third.
            CreateTable(
                "COM.ConsultaArchivosSri",
                c => new
                    {
                        IdConsultaArchivosSri = c.Long(nullable: false, identity: true),
                        IdEmpresa = c.Long(nullable: false),
                        FechaConsulta = c.DateTime(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(maxLength: 50, unicode: false),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                        Activo = c.Boolean(nullable: false),
                        Codificacion = c.String(maxLength: 50, unicode: false),
                        CodigoComprobante = c.String(maxLength: 2, unicode: false),
                        FechaInicioConsulta = c.DateTime(),
                        FechaFinConsulta = c.DateTime(),
                        FechaProcesado = c.DateTime(),
                        PaginaActual = c.String(maxLength: 50, unicode: false),
                        IdProceso = c.String(maxLength: 50, unicode: false),
                        IdConsulta = c.String(maxLength: 50, unicode: false),
                        TotalDocumentos = c.String(maxLength: 50, unicode: false),
                        TotalPaginas = c.String(maxLength: 50, unicode: false),
                        EstadoProceso = c.String(maxLength: 250, unicode: false),
                        Error = c.String(maxLength: 2147483647, unicode: false),
                        MensajeProceso = c.String(maxLength: 2147483647, unicode: false),
                        UsuarioConsulta = c.String(maxLength: 50, unicode: false),
                        TipoConsulta = c.String(maxLength: 50, unicode: false),
                        UsuarioSri = c.String(maxLength: 50, unicode: false),
                    })
                .PrimaryKey(t => t.IdConsultaArchivosSri)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .Index(t => t.IdEmpresa);
            
            // Header rows. Each one is tied to one company, one query run and one document type.
            // All three keys are required and none cascades on delete, so the referenced rows must
            // outlive their headers. Campo, Valor and Campo02 to Campo45 hold text of up to 250
            // non-Unicode characters. SQL Server rejects longer values on insert unless the caller
            // trims them. comprobante uses the text store type, so it carries no length limit.
            CreateTable(
                "COM.FacturaCompraCabeceraTexto",
                c => new
                    {
                        IdFacturaCompraCabeceraTexto = c.Long(nullable: false, identity: true),
                        IdEmpresa = c.Long(nullable: false),
                        IdConsultaArchivosSri = c.Long(nullable: false),
                        IdTipoDocumento = c.Long(nullable: false),
                        FechaConsulta = c.DateTime(nullable: false),
                        numeroAutorizacion = c.String(),
                        fechaAutorizacion = c.String(),
                        ambiente = c.String(),
                        infoTributaria_nombreComercial = c.String(),
                        infoTributaria_codDoc = c.String(),
                        infoTributaria_estab = c.String(),
                        infoTributaria_ptoEmi = c.String(),
                        infoTributaria_secuencial = c.String(),
                        infoTributaria_dirMatriz = c.String(),
                        infoTributaria_agenteRetencion = c.String(),
                        infoFactura_fechaEmision = c.String(),
                        infoFactura_obligadoContabilidad = c.String(),
                        infoFactura_razonSocialComprador = c.String(),
                        infoFactura_identificacionComprador = c.String(),
                        infoFactura_totalSinImpuestos = c.String(),
                        infoFactura_totalDescuento = c.String(),
                        totalImpuesto_aplicaFactura_12 = c.String(),
                        totalImpuesto_codigo_12 = c.String(),
                        totalImpuesto_codigoPorcentaje_12 = c.String(),
                        totalImpuesto_descuentoAdicional_12 = c.String(),
                        totalImpuesto_baseImponible_12 = c.String(),
                        totalImpuesto_valor_12 = c.String(),
                        totalImpuesto_aplicaFactura_0 = c.String(),
                        totalImpuesto_codigo_0 = c.String(),
                        totalImpuesto_codigoPorcentaje_0 = c.String(),
                        totalImpuesto_descuentoAdicional_0 = c.String(),
                        totalImpuesto_baseImponible_0 = c.String(),
                        totalImpuesto_valor_0 = c.String(),
                        totalImpuesto_aplicaFactura_noObjeto = c.String(),
                        totalImpuesto_codigo_noObjeto = c.String(),
                        totalImpuesto_codigoPorcentaje_noObjeto = c.String(),
                        totalImpuesto_descuentoAdicional_noObjeto = c.String(),
                        totalImpuesto_baseImponible_noObjeto = c.String(),
                        totalImpuesto_valor_noObjeto = c.String(),
                        totalImpuesto_aplicaFactura_14 = c.String(),
                        totalImpuesto_codigo_14 = c.String(),
                        totalImpuesto_codigoPorcentaje_14 = c.String(),
                        totalImpuesto_descuentoAdicional_14 = c.String(),
                        totalImpuesto_baseImponible_14 = c.String(),
                        totalImpuesto_valor_14 = c.String(),
                        totalImpuesto_aplicaFactura_8 = c.String(),
                        totalImpuesto_codigo_8 = c.String(),
                        totalImpuesto_codigoPorcentaje_8 = c.String(),
                        totalImpuesto_descuentoAdicional_8 = c.String(),
                        totalImpuesto_baseImponible_8 = c.String(),
                        totalImpuesto_valor_8 = c.String(),
                        infoFactura_propina = c.String(),
                        infoFactura_importeTotal = c.String(),
                        infoFactura_moneda = c.String(),
                        infoFactura_placa = c.String(),
                        Campo = c.String(maxLength: 250, unicode: false),
                        Valor = c.String(maxLength: 250, unicode: false),
                        Campo02 = c.String(maxLength: 250, unicode: false),
                        Campo03 = c.String(maxLength: 250, unicode: false),
                        Campo04 = c.String(maxLength: 250, unicode: false),
                        Campo05 = c.String(maxLength: 250, unicode: false),
                        Campo06 = c.String(maxLength: 250, unicode: false),
                        Campo07 = c.String(maxLength: 250, unicode: false),
                        Campo08 = c.String(maxLength: 250, unicode: false),
                        Campo09 = c.String(maxLength: 250, unicode: false),
                        Campo10 = c.String(maxLength: 250, unicode: false),
                        Campo11 = c.String(maxLength: 250, unicode: false),
                        Campo12 = c.String(maxLength: 250, unicode: false),
                        Campo13 = c.String(maxLength: 250, unicode: false),
                        Campo14 = c.String(maxLength: 250, unicode: false),
                        Campo15 = c.String(maxLength: 250, unicode: false),
                        Campo16 = c.String(maxLength: 250, unicode: false),
                        Campo17 = c.String(maxLength: 250, unicode: false),
                        Campo18 = c.String(maxLength: 250, unicode: false),
                        Campo19 = c.String(maxLength: 250, unicode: false),
                        Campo20 = c.String(maxLength: 250, unicode: false),
                        Campo21 = c.String(maxLength: 250, unicode: false),
                        Campo22 = c.String(maxLength: 250, unicode: false),
                        Campo23 = c.String(maxLength: 250, unicode: false),
                        Campo24 = c.String(maxLength: 250, unicode: false),
                        Campo25 = c.String(maxLength: 250, unicode: false),
                        Campo26 = c.String(maxLength: 250, unicode: false),
                        Campo27 = c.String(maxLength: 250, unicode: false),
                        Campo28 = c.String(maxLength: 250, unicode: false),
                        Campo29 = c.String(maxLength: 250, unicode: false),
                        Campo30 = c.String(maxLength: 250, unicode: false),
                        Campo31 = c.String(maxLength: 250, unicode: false),
                        Campo32 = c.String(maxLength: 250, unicode: false),
                        Campo33 = c.String(maxLength: 250, unicode: false),
                        Campo34 = c.String(maxLength: 250, unicode: false),
                        Campo35 = c.String(maxLength: 250, unicode: false),
                        Campo36 = c.String(maxLength: 250, unicode: false),
                        Campo37 = c.String(maxLength: 250, unicode: false),
                        Campo38 = c.String(maxLength: 250, unicode: false),
                        Campo39 = c.String(maxLength: 250, unicode: false),
                        Campo40 = c.String(maxLength: 250, unicode: false),
                        Campo41 = c.String(maxLength: 250, unicode: false),
                        Campo42 = c.String(maxLength: 250, unicode: false),
                        Campo43 = c.String(maxLength: 250, unicode: false),
                        Campo44 = c.String(maxLength: 250, unicode: false),
                        Campo45 = c.String(maxLength: 250, unicode: false),
                        UsuarioCreacion = c.String(maxLength: 50, unicode: false),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(maxLength: 50, unicode: false),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                        Activo = c.Boolean(nullable: false),
                        infoTributaria_ruc = c.String(maxLength: 20, unicode: false),
                        infoTributaria_razonSocial = c.String(maxLength: 300, unicode: false),
                        infoFactura_tipoIdentificacionComprador = c.String(maxLength: 2, unicode: false),
                        FechaEmison = c.DateTime(),
                        estado = c.String(maxLength: 100, unicode: false),
                        infoTributaria_claveAcceso = c.String(maxLength: 50, unicode: false),
                        infoTributaria_tipoEmision = c.String(maxLength: 1, unicode: false),
                        infoTributaria_ambiente = c.String(maxLength: 1, unicode: false),
                        MensajeInterno = c.String(maxLength: 2147483647, unicode: false),
                        MensajeWS = c.String(maxLength: 2147483647, unicode: false),
                        comprobante = c.String(unicode: false, storeType: "text"),
                        DocumentoReferencia = c.String(maxLength: 2147483647, unicode: false),
                        FacturaCompraCabecerTextoId = c.Long(),
                    })
                .PrimaryKey(t => t.IdFacturaCompraCabeceraTexto)
                .ForeignKey("COM.ConsultaArchivosSri", t => t.IdConsultaArchivosSri)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumento)
                .Index(t => t.IdEmpresa)
                .Index(t => t.IdConsultaArchivosSri)
                .Index(t => t.IdTipoDocumento);
            
            // Line rows. There is no IdEmpresa column, so a line reaches its company only through
            // its header. No text column is required, so a line without a value can be inserted.
            // Deleting a header fails while lines still reference it, because this key does not
            // cascade either.
            CreateTable(
                "COM.FacturaCompraDetalleTexto",
                c => new
                    {
                        IdFacturaCompraDetalleTexto = c.Long(nullable: false, identity: true),
                        IdFacturaCompraCabeceraTexto = c.Long(nullable: false),
                        detalle_codigoPrincipal = c.String(),
                        detalle_descripcion = c.String(),
                        detalle_cantidad = c.String(),
                        detalle_precioUnitario = c.String(),
                        detalle_descuento = c.String(),
                        detalle_precioTotalSinImpuesto = c.String(),
                        impuesto_aplica_12 = c.Boolean(nullable: false),
                        impuesto_codigo_12 = c.String(),
                        impuesto_codigoPorcentaje_12 = c.String(),
                        impuesto_tarifa_12 = c.String(),
                        impuesto_baseImponible_12 = c.String(),
                        impuesto_valor_12 = c.String(),
                        impuesto_aplica_14 = c.Boolean(nullable: false),
                        impuesto_codigo_14 = c.String(),
                        impuesto_codigoPorcentaje_14 = c.String(),
                        impuesto_tarifa_14 = c.String(),
                        impuesto_baseImponible_14 = c.String(),
                        impuesto_valor_14 = c.String(),
                        impuesto_aplica_8 = c.Boolean(nullable: false),
                        impuesto_codigo_8 = c.String(),
                        impuesto_codigoPorcentaje_8 = c.String(),
                        impuesto_tarifa_8 = c.String(),
                        impuesto_baseImponible_8 = c.String(),
                        impuesto_valor_8 = c.String(),
                        impuesto_aplica_0 = c.Boolean(nullable: false),
                        impuesto_codigo_0 = c.String(),
                        impuesto_codigoPorcentaje_0 = c.String(),
                        impuesto_tarifa_0 = c.String(),
                        impuesto_baseImponible_0 = c.String(),
                        impuesto_valor_0 = c.String(),
                        impuesto_aplica_NoObjeto = c.Boolean(nullable: false),
                        impuesto_codigo_NoObjeto = c.String(),
                        impuesto_codigoPorcentaje_NoObjeto = c.String(),
                        impuesto_tarifa_NoObjeto = c.String(),
                        impuesto_baseImponible_NoObjeto = c.String(),
                        impuesto_valor_NoObjeto = c.String(),
                        Campo = c.String(maxLength: 250, unicode: false),
                        Campo01 = c.String(maxLength: 250, unicode: false),
                        Campo02 = c.String(maxLength: 250, unicode: false),
                        Campo03 = c.String(maxLength: 250, unicode: false),
                        Campo04 = c.String(maxLength: 250, unicode: false),
                        Campo05 = c.String(maxLength: 250, unicode: false),
                        Campo06 = c.String(maxLength: 250, unicode: false),
                        Campo07 = c.String(maxLength: 250, unicode: false),
                        Campo08 = c.String(maxLength: 250, unicode: false),
                        Campo09 = c.String(maxLength: 250, unicode: false),
                        Campo10 = c.String(maxLength: 250, unicode: false),
                        Campo11 = c.String(maxLength: 250, unicode: false),
                        Campo12 = c.String(maxLength: 250, unicode: false),
                        Campo13 = c.String(maxLength: 250, unicode: false),
                        Campo14 = c.String(maxLength: 250, unicode: false),
                        Campo15 = c.String(maxLength: 250, unicode: false),
                        Campo16 = c.String(maxLength: 250, unicode: false),
                        Campo17 = c.String(maxLength: 250, unicode: false),
                        Campo18 = c.String(maxLength: 250, unicode: false),
                        Campo19 = c.String(maxLength: 250, unicode: false),
                        Campo20 = c.String(maxLength: 250, unicode: false),
                        Campo21 = c.String(maxLength: 250, unicode: false),
                        Campo22 = c.String(maxLength: 250, unicode: false),
                        Campo23 = c.String(maxLength: 250, unicode: false),
                        Campo24 = c.String(maxLength: 250, unicode: false),
                        Campo25 = c.String(maxLength: 250, unicode: false),
                        Campo26 = c.String(maxLength: 250, unicode: false),
                        Campo27 = c.String(maxLength: 250, unicode: false),
                        Campo28 = c.String(maxLength: 250, unicode: false),
                        Campo29 = c.String(maxLength: 250, unicode: false),
                        Campo30 = c.String(maxLength: 250, unicode: false),
                        Campo31 = c.String(maxLength: 250, unicode: false),
                        Campo32 = c.String(maxLength: 250, unicode: false),
                        Campo33 = c.String(maxLength: 250, unicode: false),
                        Campo34 = c.String(maxLength: 250, unicode: false),
                        Campo35 = c.String(maxLength: 250, unicode: false),
                        Campo36 = c.String(maxLength: 250, unicode: false),
                        Campo37 = c.String(maxLength: 250, unicode: false),
                        Campo38 = c.String(maxLength: 250, unicode: false),
                        Campo39 = c.String(maxLength: 250, unicode: false),
                        Campo40 = c.String(maxLength: 250, unicode: false),
                        Campo41 = c.String(maxLength: 250, unicode: false),
                        Campo42 = c.String(maxLength: 250, unicode: false),
                        Campo43 = c.String(maxLength: 250, unicode: false),
                        Campo44 = c.String(maxLength: 250, unicode: false),
                        Campo45 = c.String(maxLength: 250, unicode: false),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(maxLength: 50, unicode: false),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(maxLength: 50, unicode: false),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdFacturaCompraDetalleTexto)
                .ForeignKey("COM.FacturaCompraCabeceraTexto", t => t.IdFacturaCompraCabeceraTexto)
                .Index(t => t.IdFacturaCompraCabeceraTexto);

        }
        
        /// <summary>
        /// Undoes Up when the database is migrated back past this step. It works in three phases:
        /// all foreign keys first, then all indexes, then all tables, so no table is dropped while
        /// a key still points at it. Dropping a table deletes its rows with it, so rolling back
        /// loses every query run, header and line stored so far, and nothing is copied elsewhere.
        /// CAT.Empresa and CAT.TipoDocumento stay in place, since only the keys pointing at them
        /// are removed.
        /// </summary>
        public override void Down()
        {
            // The line table's key to its header goes first. EF builds the constraint name from
            // the dependent table, the dependent column and the principal table, as it did in Up,
            // so these three arguments must match the Up call exactly. If the column were renamed
            // in one place only, the drop would look for a constraint that does not exist and the
            // rollback would stop.
            DropForeignKey("COM.FacturaCompraDetalleTexto", "IdFacturaCompraCabeceraTexto", "COM.FacturaCompraCabeceraTexto");
            // The header table holds three keys, removed here one at a time. Once all three are
            // gone, nothing blocks dropping that table or COM.ConsultaArchivosSri.
            DropForeignKey("COM.FacturaCompraCabeceraTexto", "IdTipoDocumento", "CAT.TipoDocumento");
            // Only the constraint is removed here. The IdEmpresa column and the CAT.Empresa table
            // stay until the DropTable calls below.
            DropForeignKey("COM.FacturaCompraCabeceraTexto", "IdEmpresa", "CAT.Empresa");
            // This key links each header to its query run. It must go before
            // COM.ConsultaArchivosSri can be dropped at the end of Down.
            DropForeignKey("COM.FacturaCompraCabeceraTexto", "IdConsultaArchivosSri", "COM.ConsultaArchivosSri");
            // The query table's own key to CAT.Empresa is the last constraint. With it gone, no
            // key created by this migration remains, and SQL Server no longer forces any order on
            // the table drops below.
            DropForeignKey("COM.ConsultaArchivosSri", "IdEmpresa", "CAT.Empresa");
            // Indexes are dropped by column list. EF derives the name
            // IX_IdFacturaCompraCabeceraTexto from this array the same way it did from the Index
            // expression in Up, so the single-column array here matches the single-column index
            // there.
            DropIndex("COM.FacturaCompraDetalleTexto", new[] { "IdFacturaCompraCabeceraTexto" });
            // The header table's three indexes are dropped in a different order than Up created
            // them. Each index stands alone, so their order has no effect.
            DropIndex("COM.FacturaCompraCabeceraTexto", new[] { "IdConsultaArchivosSri" });
            // An IdEmpresa index exists on two tables. The table argument keeps this call from
            // touching the one on COM.ConsultaArchivosSri.
            DropIndex("COM.FacturaCompraCabeceraTexto", new[] { "IdEmpresa" });
            // This is the last of the header indexes. After it, the header table has only its
            // primary key left.
            DropIndex("COM.FacturaCompraCabeceraTexto", new[] { "IdTipoDocumento" });
            // The query table's company index goes last, just as its key was the last one dropped
            // above.
            DropIndex("COM.ConsultaArchivosSri", new[] { "IdEmpresa" });
            // Tables go child first: lines, then headers, then query runs, the reverse of the
            // order Up created them. All keys are already removed, so the order is not forced.
            // Keeping it still means no table is dropped while another table's key points at it.
            DropTable("COM.FacturaCompraDetalleTexto");
            // Dropping the header table also removes its primary key and every row, including the
            // comprobante text and all Campo values written so far.
            DropTable("COM.FacturaCompraCabeceraTexto");
            // The query-run table goes last and its rows are deleted with it. The CAT tables it
            // pointed at keep all their data.
            DropTable("COM.ConsultaArchivosSri");
        }
    }
}
