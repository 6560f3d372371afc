/*
 * Defines an Entity Framework code-first migration that creates nine tables in the dbo schema when
 * it is applied and drops them again when it is reverted. Up calls CreateTable once per table.
 * Each table gets an identity primary key, but the migration declares no foreign keys or indexes.
 * Rows therefore point to one another only through plain id columns such as idInformacionCliente,
 * which the database does not check. Down removes the same nine tables in the reverse of the order
 * Up creates them, so the two methods form a matched pair.
 */
namespace AgricolaData.Migrations.OtrosSistemas
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000001_Sis : DbMigration
    {
        /// <summary>
        /// Runs when the database is migrated forward to this migration. The nine CreateTable calls
        /// run one after another. Every key column is an identity, so the database assigns it and
        /// inserts must not supply one. A column built without nullable: false accepts null.
        /// </summary>
        public override void Up()
        {
            // Holds the issuing company settings and its last sequence number per document type.
            // The UltimaSecuencial columns are non-nullable with no default, so every insert must
            // supply a value. Values longer than a column's maxLength fail on save;
            // ClaveCertificado, for example, is capped at 20 characters. precision 0 stores
            // date-times without fractional seconds. In this and the other tables that have both
            // columns, UsuarioIdCreacion is an int while UsuarioIdModif is a string, of up to 128
            // characters except in Sis_Documento, where it has no limit.
            CreateTable(
                "dbo.Sis_InformacionCliente",
                c => new
                    {
                        idInformacionCliente = c.Long(nullable: false, identity: true),
                        NombreComercial = c.String(maxLength: 100),
                        DireccionMatriz = c.String(maxLength: 200),
                        DireccionSucursal = c.String(maxLength: 200),
                        Autorizacion = c.Boolean(nullable: false),
                        Ambiente = c.String(maxLength: 50),
                        EMISION = c.String(maxLength: 50),
                        CodigoCertificado = c.String(maxLength: 50),
                        PathCertificado = c.String(maxLength: 128),
                        ClaveCertificado = c.String(maxLength: 20),
                        Estado = c.Boolean(),
                        UltimaSecuencialFactura = c.Long(nullable: false),
                        ResolucionSri = c.String(maxLength: 200),
                        CodigoNumerico = c.String(maxLength: 50),
                        Email = c.String(maxLength: 100),
                        PathRuc = c.String(maxLength: 128),
                        ClaveCorreo = c.String(maxLength: 128),
                        Porcentaje = c.String(maxLength: 128),
                        IVA = c.Boolean(),
                        TipoReceptor = c.String(maxLength: 128),
                        UltimaSecuencialGuiaRemision = c.Long(nullable: false),
                        PathPublicidadFacturas = c.String(maxLength: 128),
                        UltimaSecuencialRetencion = c.Long(nullable: false),
                        UltimaSecuencialNotaCredito = c.Long(nullable: false),
                        UltimaSecuencialLiquidacionCompra = c.Long(nullable: false),
                        UltimaSecuencialNotaDebito = c.Long(nullable: false),
                        UsuarioIdCreacion = c.Int(nullable: false),
                        EliminadoLogico = c.Boolean(nullable: false),
                        UsuarioIdModif = c.String(maxLength: 128),
                        FechaCreacion = c.DateTime(precision: 0),
                        RutaCompartida = c.String(maxLength: 128),
                        ModifFecha = c.DateTime(precision: 0),
                        RutaCertificado = c.String(maxLength: 128),
                        RutaRuc = c.String(maxLength: 128),
                        RutaPublicidadFacturas = c.String(maxLength: 128),
                        ClaveFrimaElectronica = c.String(maxLength: 50),
                        GenerarXmlLP = c.Boolean(nullable: false),
                        XmlEntradaMercaderia = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => t.idInformacionCliente);
            
            // Rows point to Sis_InformacionCliente through idInformacionCliente, which is
            // non-nullable, so every row here must name a row there. Sucursal holds at most 5
            // characters, so a code of 6 characters fails on save. PuntoEmision is a required long
            // here, while the next table stores it as a nullable long and Sis_Documento stores it
            // as a string.
            CreateTable(
                "dbo.Sis_InformacionClienteSucursal",
                c => new
                    {
                        idInformacionClienteSucursal = c.Long(nullable: false, identity: true),
                        idInformacionCliente = c.Long(nullable: false),
                        Sucursal = c.String(maxLength: 5),
                        DireccionSucursal = c.String(maxLength: 200),
                        PuntoEmision = c.Long(nullable: false),
                        UsuarioIdCreacion = c.Int(nullable: false),
                        EliminadoLogico = c.Boolean(nullable: false),
                        UsuarioIdModif = c.String(maxLength: 128),
                        FechaCreacion = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.idInformacionClienteSucursal);
            
            // Each row carries both idInformacionCliente and idInformacionClienteSucursal, and
            // both are required. UltimoDocumento, CodigoDocumento and Ambiente are non-nullable
            // with no default, so an insert has to supply all three. Ambiente is an int here, a
            // string of up to 50 characters in Sis_InformacionCliente and an unbounded string in
            // Sis_Documento, so its values do not carry between these tables without conversion.
            CreateTable(
                "dbo.Sis_InformacionClienteSucursalPuntoEmision",
                c => new
                    {
                        idInformacionClienteSucursalPuntoEmision = c.Long(nullable: false, identity: true),
                        idInformacionCliente = c.Long(nullable: false),
                        idInformacionClienteSucursal = c.Long(nullable: false),
                        PuntoEmision = c.Long(),
                        UltimoDocumento = c.Long(nullable: false),
                        UsuarioIdCreacion = c.Int(nullable: false),
                        EliminadoLogico = c.Boolean(nullable: false),
                        UsuarioIdModif = c.String(maxLength: 128),
                        FechaCreacion = c.DateTime(precision: 0),
                        CodigoDocumento = c.Int(nullable: false),
                        Ambiente = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.idInformacionClienteSucursalPuntoEmision);
            
            // This is the only table here whose identity key is an int rather than a long. Valor
            // has no length limit, unlike CodigoTabla (50) and Codigo (128). idInformacionCliente,
            // idInformacionClienteSucursal and idInformacionClienteSucursalPuntoEmision are all
            // non-nullable, so every row must carry a value for each of the three.
            CreateTable(
                "dbo.Sis_Parametro",
                c => new
                    {
                        idParametro = c.Int(nullable: false, identity: true),
                        CodigoTabla = c.String(maxLength: 50),
                        Descripcion = c.String(maxLength: 200),
                        Valor = c.String(),
                        UsuarioIdCreacion = c.Int(nullable: false),
                        EliminadoLogico = c.Boolean(nullable: false),
                        UsuarioIdModif = c.String(maxLength: 128),
                        FechaCreacion = c.DateTime(precision: 0),
                        Codigo = c.String(maxLength: 128),
                        idInformacionCliente = c.Long(nullable: false),
                        idInformacionClienteSucursal = c.Long(nullable: false),
                        idInformacionClienteSucursalPuntoEmision = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.idParametro);
            
            // The required columns are idInformacionCliente, Autorizado, Enviado,
            // UsuarioIdCreacion and EliminadoLogico, besides the key. idCliente, idFactura,
            // idRetencion and the two sucursal ids are nullable. Every string column is declared
            // without maxLength, so none is length-limited. The date-times omit precision, so they
            // take the provider's default rather than the precision 0 used in the three tables
            // above. Alongside UsuarioIdModif, the table keeps separate user and date pairs for
            // modification and for deletion.
            CreateTable(
                "dbo.Sis_Documento",
                c => new
                    {
                        idDocumento = c.Long(nullable: false, identity: true),
                        idInformacionCliente = c.Long(nullable: false),
                        Autorizado = c.Boolean(nullable: false),
                        ClaveAcceso = c.String(),
                        NumeroAutorizacion = c.String(),
                        TipoDocumento = c.String(),
                        Establecimiento = c.String(),
                        PuntoEmision = c.String(),
                        Secuencial = c.String(),
                        Enviado = c.Boolean(nullable: false),
                        RutaXml = c.String(),
                        RutaPdf = c.String(),
                        Anulado = c.Boolean(),
                        idCliente = c.Long(),
                        Identificacion = c.String(),
                        EnviadoCorreo = c.Boolean(),
                        Correo = c.String(),
                        idInformacionClienteSucursal = c.Long(),
                        idInformacionClienteSucursalPuntoEmision = c.Long(),
                        Estado = c.String(),
                        Mensaje = c.String(),
                        idFactura = c.Long(),
                        idRetencion = c.Long(),
                        Observacion = c.String(),
                        Ambiente = c.String(),
                        UsuarioIdCreacion = c.Int(nullable: false),
                        EliminadoLogico = c.Boolean(nullable: false),
                        UsuarioIdModif = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.idDocumento);
            
            // Sis_TipoDocumento and the three tables after it share one shape. Each has a long
            // identity key, Codigo and Descripcion as unbounded strings, a required
            // EliminadoLogico flag, and nullable user and date pairs for creation, modification
            // and deletion, with dates that omit precision. Unlike the tables above, they record
            // the creating user as the string UsuarioCreacion rather than the int
            // UsuarioIdCreacion. No unique index is declared on Codigo, so the schema accepts two
            // rows with the same code.
            CreateTable(
                "dbo.Sis_TipoDocumento",
                c => new
                    {
                        idTipoDocumento = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Descripcion = c.String(),
                        EliminadoLogico = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.idTipoDocumento);
            
            // This table has the same shape as Sis_TipoDocumento; only the table name and key name
            // differ.
            CreateTable(
                "dbo.Sis_TipoIdentificacion",
                c => new
                    {
                        idTipoIdentificacion = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Descripcion = c.String(),
                        EliminadoLogico = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.idTipoIdentificacion);
            
            // This table has the same shape again. EliminadoLogico is the only required column
            // besides the key, so a row that sets only that flag is valid.
            CreateTable(
                "dbo.Sis_FormaPago",
                c => new
                    {
                        idFormaPago = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Descripcion = c.String(),
                        EliminadoLogico = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.idFormaPago);
            
            // This is the last of the four same-shaped tables. Up has no steps after it, so the
            // migration inserts no seed rows into any of the tables it creates.
            CreateTable(
                "dbo.Sis_TipoImpuesto",
                c => new
                    {
                        idTipoImpuesto = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Descripcion = c.String(),
                        EliminadoLogico = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.idTipoImpuesto);
            
        }
        
        /// <summary>
        /// Runs when the database is migrated back past this migration. Each DropTable removes a
        /// table together with all of its rows, so reverting loses any data written to these nine
        /// tables.
        /// </summary>
        public override void Down()
        {
            // The drops run in the exact reverse of the creation order in Up, so the last table
            // created is the first one removed.
            DropTable("dbo.Sis_TipoImpuesto");
            DropTable("dbo.Sis_FormaPago");
            DropTable("dbo.Sis_TipoIdentificacion");
            DropTable("dbo.Sis_TipoDocumento");
            DropTable("dbo.Sis_Documento");
            DropTable("dbo.Sis_Parametro");
            DropTable("dbo.Sis_InformacionClienteSucursalPuntoEmision");
            DropTable("dbo.Sis_InformacionClienteSucursal");
            // Sis_InformacionCliente is created first in Up and is therefore dropped last.
            DropTable("dbo.Sis_InformacionCliente");
        }
    }
}
