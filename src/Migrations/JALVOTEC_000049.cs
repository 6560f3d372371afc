namespace AgricolaData.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000049 : DbMigration {
        /// <summary>
        /// The migration Id in the designer part is what EF records as applied, so renaming it
        /// makes this migration look pending again. Column names, including the primary key, are
        /// used exactly as spelled here and must match the entity mapping.
        /// </summary>
        public override void Up() {
            // IdTransportista is the only nullable link, so a header can exist without a carrier.
            // Every other link is required and must point to an existing row. Each link column
            // gets its own index in Up. Columns with unicode: false are non-Unicode strings, sized
            // for codes, numbers and addresses. Concepto, PuntoPartida, PuntoLlegada, Observacion,
            // DestinatarioRazonSocial and the file paths stay Unicode.
            CreateTable(
                "CONT.DocumentoGuiaRemisionCabecera",
                c => new {
                    IdDocumentoaGuiRemisionCabecera = c.Long(nullable: false, identity: true),
                    IdEmpresa = c.Long(nullable: false),
                    IdEstablecimiento = c.Long(nullable: false),
                    IdPuntoVenta = c.Long(nullable: false),
                    IdTipoDocumento = c.Long(nullable: false),
                    NumeroSerie = c.String(nullable: false, maxLength: 10, unicode: false),
                    Concepto = c.String(nullable: false, maxLength: 100),
                    FechaUltimoIntento = c.DateTime(nullable: false),
                    FechaEmisionDocumento = c.DateTime(),
                    FechaAnulacion = c.DateTime(),
                    IdTransportista = c.Long(),
                    NumeroContenedor = c.Long(nullable: false),
                    IdTipoDocumentoDocumentoRelacionado = c.Long(nullable: false),
                    IdPersona = c.Long(nullable: false),
                    NumeroDocumentoRelacionado = c.String(nullable: false, maxLength: 20, unicode: false),
                    StatusDocumento = c.String(nullable: false, maxLength: 20, unicode: false),
                    FechaEmisionDocumentoRelacionado = c.DateTime(nullable: false),
                    Telefono = c.String(maxLength: 10, unicode: false),
                    Mail = c.String(maxLength: 50, unicode: false),
                    Celular = c.String(maxLength: 20, unicode: false),
                    DireccionPartida = c.String(nullable: false, maxLength: 50, unicode: false),
                    DireccionLlegada = c.String(nullable: false, maxLength: 50, unicode: false),
                    DireccionPuntoLlegada = c.String(maxLength: 50, unicode: false),
                    Motivo = c.String(nullable: false, maxLength: 50, unicode: false),
                    NumeroCertificadoOrigen = c.String(maxLength: 50, unicode: false),
                    RegimenTribu = c.String(nullable: false, maxLength: 20, unicode: false),
                    FechaTraslado = c.DateTime(),
                    PuntoPartida = c.String(nullable: false, maxLength: 100),
                    PuntoLlegada = c.String(nullable: false, maxLength: 100),
                    Observacion = c.String(maxLength: 255),
                    ComprobanteAnulacionSri = c.Int(nullable: false),
                    OtraInformacion = c.String(nullable: false, maxLength: 100),
                    VehiculoMatricula = c.String(nullable: false, maxLength: 30, unicode: false),
                    VehiculoMarca = c.String(nullable: false, maxLength: 30, unicode: false),
                    TipoDocumentoGR = c.Boolean(nullable: false),
                    NotificacionSriDocumentoGR = c.Boolean(nullable: false),
                    NotificacionSriAnulacionGR = c.Boolean(nullable: false),
                    EnvioRealizadoOk = c.Boolean(nullable: false),
                    ExisteDocumentoPdf = c.Boolean(nullable: false),
                    ExisteDocumentoXml = c.Boolean(nullable: false),
                    PreDocumentoRelacionado = c.String(nullable: false, maxLength: 20, unicode: false),
                    DestinatarioRazonSocial = c.String(maxLength: 300),
                    DestinatarioIdentificacion = c.String(maxLength: 15, unicode: false),
                    AutorizacionDocumentoGR = c.String(nullable: false, maxLength: 50, unicode: false),
                    FechaAutorizacionGR = c.DateTime(),
                    RutaArchivoXml = c.String(nullable: false, maxLength: 260),
                    RutaArchivoPdf = c.String(nullable: false, maxLength: 260),
                    Placa = c.String(maxLength: 260),
                    IdUsuarioIngreso = c.Long(nullable: false),
                    FechaIngreso = c.DateTime(nullable: false),
                    IdUsuarioPc = c.String(nullable: false, maxLength: 20, unicode: false),
                })
                .PrimaryKey(t => t.IdDocumentoaGuiRemisionCabecera)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CONF.Establecimiento", t => t.IdEstablecimiento)
                .ForeignKey("CONF.Persona", t => t.IdPersona)
                .ForeignKey("CONF.PuntoVenta", t => t.IdPuntoVenta)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumento)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumentoDocumentoRelacionado)
                .ForeignKey("CAT.Transportista", t => t.IdTransportista)
                .Index(t => t.IdTipoDocumento)
                .Index(t => t.IdEmpresa)
                .Index(t => t.IdEstablecimiento)
                .Index(t => t.IdPuntoVenta)
                .Index(t => t.IdTransportista)
                .Index(t => t.IdTipoDocumentoDocumentoRelacionado)
                .Index(t => t.IdPersona);
            
        }
        
        public override void Down() {
            // Rollback runs in reverse of Up: foreign keys first, then their indexes, then the
            // table. Keep this order when adding a link, adding its drop here before the index and
            // table.
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdTransportista", "CAT.Transportista");
            // Two separate foreign keys point to CAT.TipoDocumento, one from IdTipoDocumento and
            // one from IdTipoDocumentoDocumentoRelacionado; each is dropped by its own column, so
            // both lines are needed.
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdTipoDocumentoDocumentoRelacionado", "CAT.TipoDocumento");
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdPersona", "CONF.Persona");
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdEmpresa", "CAT.Empresa");
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdTipoDocumentoDocumentoRelacionado" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdPersona" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdTransportista" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdPuntoVenta" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdEstablecimiento" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdEmpresa" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdTipoDocumento" });
            // Dropping the table deletes every stored delivery-note header with it; rolling back
            // keeps no data.
            DropTable("CONT.DocumentoGuiaRemisionCabecera");
        }
    }
}
