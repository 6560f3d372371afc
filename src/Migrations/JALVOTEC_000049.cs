/*
 * Defines an Entity Framework 6 code-first migration that creates the
 * CONT.DocumentoGuiaRemisionCabecera table and can remove it again. Up builds the table with a
 * database-generated bigint key, seven foreign-key constraints into CAT and CONF tables, and one
 * index per link column. Down undoes this in reverse order: first the constraints, then the
 * indexes, then the table itself. Any column, key or index added to Up needs a matching step in
 * Down, or a rollback leaves the schema out of step with the model.
 */
namespace AgricolaData.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000049 : DbMigration {
        /// <summary>
        /// Creates the whole table in one call. The key column is an identity, so inserts leave it
        /// out and the database numbers the rows. Non-nullable columns without a default, such as
        /// PuntoLlegada, NumDocumento, DocAnulado, DocCobrado and Activo, must be set on every
        /// insert, while the other Doc status flags may stay null. CAT.TipoDocumento is referenced
        /// twice, through IdTipoDocumento and IdTipoDocumentoDocumentoRelacionado, which gives two
        /// distinct constraints on the same target table.
        /// </summary>
        public override void Up() {
            // IdTransportista and IdTipoDocumentoDocumentoRelacionado are the only nullable links,
            // so a header can exist without a carrier or a related document. Every other link is
            // required and must point to an existing row. Each link column gets its own index in
            // Up. Columns with unicode: false are non-Unicode strings, sized for codes, numbers and
            // addresses. PuntoPartida, PuntoLlegada, Placa, Observacion, DestinatarioRazonSocial and
            // the file paths stay Unicode.
            CreateTable(
                "CONT.DocumentoGuiaRemisionCabecera",
                c => new {
                    IdDocumentoaGuiRemisionCabecera = c.Long(nullable: false, identity: true),
                    IdEmpresa = c.Long(nullable: false),
                    IdEstablecimiento = c.Long(nullable: false),
                    IdPuntoVenta = c.Long(nullable: false),
                    IdTipoDocumento = c.Long(nullable: false),
                    ClaveAccesoXML = c.String(),
                    Secuencial = c.String(),
                    FechaEmision = c.DateTime(nullable: false),
                    FechaAnulacion = c.DateTime(),
                    FechaCobrado = c.DateTime(),
                    FechaEntrega = c.DateTime(),
                    IdTransportista = c.Long(),
                    IdTipoDocumentoDocumentoRelacionado = c.Long(),
                    IdPersona = c.Long(nullable: false),
                    SecuencialComprobanteRelacionado = c.String(),
                    FechaEmisionComprobanteRelacionado = c.DateTime(),
                    ClaveAccesoComprobanteRelacionado = c.String(),
                    Telefono = c.String(maxLength: 10, unicode: false),
                    Mail = c.String(maxLength: 50, unicode: false),
                    Celular = c.String(maxLength: 20, unicode: false),
                    DireccionPuntoLlegada = c.String(maxLength: 50, unicode: false),
                    MotivoTranslado = c.String(),
                    Destino = c.String(),
                    NumeroCertificadoOrigen = c.String(maxLength: 50, unicode: false),
                    FechaTraslado = c.DateTime(),
                    PuntoPartida = c.String(),
                    PuntoLlegada = c.String(nullable: false, maxLength: 100),
                    FechaInicioTransporte = c.DateTime(),
                    FechaFinTransporte = c.DateTime(),
                    Observacion = c.String(maxLength: 255),
                    DocRide = c.Boolean(),
                    DocXmlGenerado = c.Boolean(),
                    DocFirmado = c.Boolean(),
                    DocRecibido = c.Boolean(),
                    DocAutorizado = c.Boolean(),
                    DocEnviar = c.Boolean(),
                    DocAnulado = c.Boolean(nullable: false),
                    DocCobrado = c.Boolean(nullable: false),
                    DestinatarioRazonSocial = c.String(maxLength: 300),
                    DestinatarioIdentificacion = c.String(maxLength: 15, unicode: false),
                    DocumentoAduanero = c.String(),
                    DestinatarioCodigoEstablecimiento = c.String(),
                    Ruta = c.String(),
                    Descripcion = c.String(),
                    DireccionMatriz = c.String(),
                    DireccionSucursal = c.String(),
                    NumDocumento = c.Int(nullable: false),
                    Info1Direccion = c.String(),
                    Info2Email = c.String(),
                    FechaAutorizacion = c.DateTime(),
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
                    Placa = c.String(maxLength: 260),
                    Activo = c.Boolean(nullable: false),
                    UsuarioCreacion = c.String(),
                    FechaCreacion = c.DateTime(),
                    UsuarioModificacion = c.String(),
                    FechaModificacion = c.DateTime(),
                    UsuarioEliminacion = c.String(),
                    FechaEliminacion = c.DateTime(),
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
        
        /// <summary>
        /// Reverses Up. It also deletes every row stored in the table, so running it loses all
        /// headers saved there.
        /// </summary>
        public override void Down() {
            // Constraints are dropped first, each one identified by its column and target table.
            // The two CAT.TipoDocumento links on the next two lines are told apart only by their
            // column names.
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdTransportista", "CAT.Transportista");
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdTipoDocumentoDocumentoRelacionado", "CAT.TipoDocumento");
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdPersona", "CONF.Persona");
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CONT.DocumentoGuiaRemisionCabecera", "IdEmpresa", "CAT.Empresa");
            // Removes the seven single-column indexes created in Up. Each index is found by its
            // column list, so these calls need not follow the order in which Up created them.
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdTipoDocumentoDocumentoRelacionado" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdPersona" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdTransportista" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdPuntoVenta" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdEstablecimiento" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdEmpresa" });
            DropIndex("CONT.DocumentoGuiaRemisionCabecera", new[] { "IdTipoDocumento" });
            // The table is dropped last, after its constraints and indexes are gone. Referenced
            // tables such as CAT.Empresa and CONF.Persona keep their own rows.
            DropTable("CONT.DocumentoGuiaRemisionCabecera");
        }
    }
}
