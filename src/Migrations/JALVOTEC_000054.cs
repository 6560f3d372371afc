/*
 * Entity Framework 6 migration that adds the debit note header table CONT.NotaDebitoCabecera,
 * together with its foreign keys to catalog and configuration tables and one index per foreign key
 * column. The other half of this partial class implements IMigrationMetadata, supplying the Id
 * that sets this migration's place in the sequence and the Target model read from the class's
 * embedded resources. The migrator calls Up when the database moves forward past this migration
 * and Down when it is rolled back below it. Down removes exactly what Up adds, in reverse:
 * constraints first, then indexes, then the table, so each step finds the objects it names.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000054 : DbMigration
    {
        /// <summary>
        /// Creates the debit note header table with nine foreign keys, each backed by an index on
        /// its column. The required columns have no default values, which works because the table
        /// starts empty. IdTipoDocumento and IdTipoDocumentoModifica both point to
        /// CAT.TipoDocumento. Neither of them is required. No ForeignKey call sets
        /// cascadeDelete, so deleting a referenced row fails while any header still points to it.
        /// </summary>
        public override void Up()
        {
            // Columns declared with c.String() and no maxLength become nvarchar(max) on SQL Server
            // and cannot be indexed. Decimal(20,6) keeps 14 integer and 6 fractional digits, so a
            // total of 1234.567891 fits. Decimal(18,2) keeps 16 integer and 2 fractional
            // digits.
            CreateTable(
                "CONT.NotaDebitoCabecera",
                c => new
                    {
                        IdNotaDebitoCabecera = c.Long(nullable: false, identity: true),
                        IdEmpresa = c.Long(),
                        IdEstablecimiento = c.Long(),
                        IdPuntoVenta = c.Long(),
                        IdTipoDocumento = c.Long(),
                        IdTipoDocumentoModifica = c.Long(),
                        FechaEmision = c.DateTime(),
                        FechaAnulacion = c.DateTime(),
                        FechaCobrado = c.DateTime(),
                        Descripcion = c.String(),
                        FechaVencimiento = c.DateTime(nullable: false),
                        DireccionMatriz = c.String(),
                        DireccionSucursal = c.String(),
                        NumDocumento = c.Int(nullable: false),
                        Info1Direccion = c.String(),
                        Info2Email = c.String(),
                        ClaveAccesoXML = c.String(),
                        Secuencial = c.String(),
                        FechaModificado = c.DateTime(),
                        IdRegimen = c.Long(),
                        NumeroFactura = c.String(),
                        FechaAutorizacion = c.DateTime(),
                        FechaEnvioSri = c.DateTime(),
                        DocumentoModificaFechaAutorizacion = c.DateTime(),
                        DocumentoModificaClaveAccesoXML = c.String(),
                        DocumentoModificaSecuencial = c.String(),
                        DocumentoModificaRazonModificacion = c.String(),
                        DocumentoModificaValorModificacion = c.Decimal(precision: 18, scale: 2),
                        Identificacion = c.String(),
                        CodigoContable = c.String(),
                        Cliente = c.String(),
                        Correo = c.String(),
                        IdFormaPago = c.Long(),
                        Periodo = c.String(),
                        Serie = c.String(),
                        FechaCaducidad = c.DateTime(),
                        ExtraDateTime1 = c.DateTime(),
                        ExtraDateTime2 = c.DateTime(),
                        AutorizacionSRI = c.String(),
                        CUFE = c.String(),
                        UsoSistema = c.String(),
                        IvaPorcentaje = c.Decimal(precision: 18, scale: 2),
                        Carga = c.Long(),
                        ComprobantevSubtotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevIvatotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevSubtotal0 = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevTotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ComprobantevDescuentoTotal = c.Decimal(nullable: false, precision: 18, scale: 2),
                        DocXmlGenerado = c.Boolean(),
                        DocFirmado = c.Boolean(),
                        DocRecibido = c.Boolean(),
                        DocAutorizado = c.Boolean(),
                        DocRide = c.Boolean(),
                        DocEnviar = c.Boolean(),
                        DocAnulado = c.Boolean(nullable: false),
                        DocCobrado = c.Boolean(nullable: false),
                        DiasCredito = c.Long(),
                        CodVendedor = c.String(),
                        pathDocXmlGenerado = c.String(),
                        pathDocFirmado = c.String(),
                        pathDocRecibido = c.String(),
                        pathDocAutorizado = c.String(),
                        pathDocRide = c.String(),
                        ComprobantevSubtotal12 = c.Decimal(precision: 20, scale: 6),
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
                        ConDocumento = c.Boolean(),
                        ConCalificacion = c.Boolean(),
                        ConRetencion = c.Boolean(),
                        ConContrato = c.Boolean(),
                        ExtraBool1 = c.Boolean(),
                        ExtraBool2 = c.Boolean(),
                        IdPersona = c.Long(),
                        IdImpuesto = c.Long(),
                        Observacion = c.String(),
                        IdUsuario = c.Long(),
                        Direccion = c.String(),
                        AutorizacionUsuario = c.String(),
                        Mensaje = c.String(),
                        IdMoneda = c.String(),
                        IdMedioPago = c.String(),
                        ExtraDecimal1 = c.Decimal(precision: 20, scale: 6),
                        ExtraDecimal2 = c.Decimal(precision: 20, scale: 6),
                        ExtraDecimal3 = c.Decimal(precision: 20, scale: 6),
                        ExtraDecimal4 = c.Decimal(precision: 20, scale: 6),
                        ExtraDecimal5 = c.Decimal(precision: 20, scale: 6),
                        ExtraString1 = c.String(),
                        ExtraString2 = c.String(),
                        ExtraString3 = c.String(),
                        ExtraString4 = c.String(),
                        ExtraString5 = c.String(),
                        ExtraString6 = c.String(),
                        ExtraString7 = c.String(),
                        ExtraDateTime3 = c.DateTime(),
                        ExtraString8 = c.String(),
                        ExtraDateTime4 = c.DateTime(),
                        ExtraString9 = c.String(),
                        ExtraDateTime5 = c.DateTime(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdNotaDebitoCabecera)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CONF.Establecimiento", t => t.IdEstablecimiento)
                .ForeignKey("CAT.FormaPago", t => t.IdFormaPago)
                .ForeignKey("CAT.Impuesto", t => t.IdImpuesto)
                .ForeignKey("CONF.Persona", t => t.IdPersona)
                .ForeignKey("CONF.PuntoVenta", t => t.IdPuntoVenta)
                .ForeignKey("CAT.Regimen", t => t.IdRegimen)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumento)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumentoModifica)
                .Index(t => t.IdTipoDocumento)
                .Index(t => t.IdEmpresa)
                .Index(t => t.IdEstablecimiento)
                .Index(t => t.IdPuntoVenta)
                .Index(t => t.IdImpuesto)
                .Index(t => t.IdPersona)
                .Index(t => t.IdFormaPago)
                .Index(t => t.IdTipoDocumentoModifica)
                .Index(t => t.IdRegimen);
            
        }
        
        /// <summary>
        /// Undoes Up by dropping every object it created. Each of the nine foreign keys and nine
        /// indexes is removed explicitly, in exactly the reverse of the order Up declared them. The
        /// table goes last, because each call before it names NotaDebitoCabecera and would fail
        /// once that table no longer exists. A rollback also loses every debit note header row
        /// stored in the table, because nothing here copies the data elsewhere.
        /// </summary>
        public override void Down()
        {
            // A foreign key is located by its dependent table, dependent column and principal
            // table, and Entity Framework builds the constraint name from those three. The result
            // matches the name Up produced,
            // FK_CONT.NotaDebitoCabecera_CAT.TipoDocumento_IdTipoDocumentoModifica.
            DropForeignKey("CONT.NotaDebitoCabecera", "IdTipoDocumentoModifica", "CAT.TipoDocumento");
            // Both document type keys point to the same principal table, so only the column
            // argument tells this constraint apart from the one above.
            DropForeignKey("CONT.NotaDebitoCabecera", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.NotaDebitoCabecera", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CONT.NotaDebitoCabecera", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.NotaDebitoCabecera", "IdPersona", "CONF.Persona");
            DropForeignKey("CONT.NotaDebitoCabecera", "IdImpuesto", "CAT.Impuesto");
            DropForeignKey("CONT.NotaDebitoCabecera", "IdFormaPago", "CAT.FormaPago");
            DropForeignKey("CONT.NotaDebitoCabecera", "IdEstablecimiento", "CONF.Establecimiento");
            // This is the last constraint to go, matching IdEmpresa being the first ForeignKey
            // call in Up. After it, no foreign keys remain on this table.
            DropForeignKey("CONT.NotaDebitoCabecera", "IdEmpresa", "CAT.Empresa");
            // DropIndex is given the same column arrays Up indexed, so Entity Framework derives
            // the same default name, here IX_IdRegimen. If an index had been renamed outside
            // migrations, this lookup would not find it.
            DropIndex("CONT.NotaDebitoCabecera", new[] { "IdRegimen" });
            DropIndex("CONT.NotaDebitoCabecera", new[] { "IdTipoDocumentoModifica" });
            DropIndex("CONT.NotaDebitoCabecera", new[] { "IdFormaPago" });
            DropIndex("CONT.NotaDebitoCabecera", new[] { "IdPersona" });
            DropIndex("CONT.NotaDebitoCabecera", new[] { "IdImpuesto" });
            DropIndex("CONT.NotaDebitoCabecera", new[] { "IdPuntoVenta" });
            DropIndex("CONT.NotaDebitoCabecera", new[] { "IdEstablecimiento" });
            DropIndex("CONT.NotaDebitoCabecera", new[] { "IdEmpresa" });
            // This index was the first one Up declared, so it is dropped last of the nine. After
            // it, the table holds only its primary key.
            DropIndex("CONT.NotaDebitoCabecera", new[] { "IdTipoDocumento" });
            // Dropping the table removes its primary key on IdNotaDebitoCabecera along with it.
            // SQL Server refuses the drop while any other table still holds a foreign key into
            // this one. Migrations that add such references have to be rolled back first, which
            // happens when rolling back to a target below this migration.
            DropTable("CONT.NotaDebitoCabecera");
        }
    }
}
