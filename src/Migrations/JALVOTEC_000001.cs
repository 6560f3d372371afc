/*
 * Builds the full initial schema of catalog, company, person, document, order, plan and security
 * tables in Up, and removes it again in Down. The explicit IMigrationMetadata members give the
 * migrator this migration's identity and, through an embedded resource, the serialized model
 * snapshot it leaves behind, which the pending-change check and the next scaffolded migration
 * compare against. Up creates each table with its primary key, foreign keys and indexes. Down
 * drops every foreign key first, then the indexes, then the tables. The two methods have to be
 * edited as mirror images whenever a table, column, key or index changes.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class JALVOTEC_000001 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Looks up resources in the embedded set whose base name is this type's full name, inside
        /// this type's assembly. That is where the model snapshot read by Target lives. If the
        /// class is renamed or moved to another namespace without its resource file, GetString
        /// throws a MissingManifestResourceException because the set cannot be found. If the set is
        /// found but has no "Target" key, GetString returns null and the migrator is left without a
        /// target model.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000001));
        
        /// <summary>
        /// The migrator stores this string in the migration history table once Up succeeds. On
        /// later runs it looks the string up there to decide whether this migration has already
        /// been applied, and migrations are sorted by it. Changing the string on a database that
        /// already ran Up makes the migrator treat the migration as new. It would then try to
        /// create tables that already exist, and that fails.
        /// </summary>
        string IMigrationMetadata.Id
        {
            get { return "202207141806148_JALVOTEC_00.00.01"; }
        }
        
        /// <summary>
        /// A null source means this migration carries no snapshot of the model before it runs; only
        /// the after-state snapshot below is stored.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        /// <summary>
        /// Returns the compressed, base64-encoded snapshot of the entity model as it stands after
        /// Up, kept under the key "Target". Entity Framework compares it with the current code
        /// model to report pending changes and to scaffold the next migration. Editing Up by hand
        /// without regenerating this snapshot makes the stored model and the real schema disagree.
        /// </summary>
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Creates the initial schema: catalogs, companies, people, documents, billing orders,
        /// plans, the SGR security tables and dbo.Sistema. Tables come in dependency order, so the
        /// table a foreign key points at always exists before the table that holds the key.
        /// </summary>
        public override void Up()
        {
            // Most catalog tables share this shape. The key is a bigint identity filled in by the
            // database, so inserts must not supply it. Codigo and Nombre are strings without a
            // maxLength; on SQL Server they become nvarchar(max) and cannot be index keys. Activo
            // is a required flag, followed by six nullable audit columns recording who created,
            // modified and deleted the row and when. No unique index covers Codigo, so the
            // database accepts duplicate codes.
            CreateTable(
                "CAT.ActividadEconomica",
                c => new
                    {
                        IdActividadEconomica = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdActividadEconomica);
            
            // FkEmpresa and IdUsuario are plain nullable bigints with no foreign key or index, so
            // the database does not check that they point at an existing row; the writing code
            // must keep them consistent. Dfepruebaproduccion is a nullable bit, so a row may hold
            // true, false or no value. The table has no links and can be created and dropped
            // independently of all others.
            CreateTable(
                "FAC.ArchivoP12Dto",
                c => new
                    {
                        IdArchivoP12 = c.Long(nullable: false, identity: true),
                        FkEmpresa = c.Long(),
                        Dfecontribuyente = c.String(),
                        IdUsuario = c.Long(),
                        Dfecontrasena = c.String(),
                        Dfepruebaproduccion = c.Boolean(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdArchivoP12);
            
            // Only a key and a name. Like most SGR tables it has no Activo flag or audit columns.
            // SGR.SeguridadAreas points at IdNivel here.
            CreateTable(
                "SGR.SeguridadNiveles",
                c => new
                    {
                        IdNivel = c.Long(nullable: false, identity: true),
                        Nombre = c.String(),
                    })
                .PrimaryKey(t => t.IdNivel);
            
            // SecurityLevel_IdNivel is nullable, so an area may exist without a level. The foreign
            // key does not cascade, so deleting a level that areas still reference fails rather
            // than removing or orphaning them. The index serves lookups of areas by level and the
            // reference check made when a level is deleted.
            CreateTable(
                "SGR.SeguridadAreas",
                c => new
                    {
                        IdArea = c.Long(nullable: false, identity: true),
                        Nombre = c.String(),
                        SecurityLevel_IdNivel = c.Long(),
                    })
                .PrimaryKey(t => t.IdArea)
                .ForeignKey("SGR.SeguridadNiveles", t => t.SecurityLevel_IdNivel)
                .Index(t => t.SecurityLevel_IdNivel);
            
            // IdArea is required, unlike the level link on areas. Every permission must belong to
            // an existing area, and that area cannot be deleted while any permission still points
            // at it.
            CreateTable(
                "SGR.Permisos",
                c => new
                    {
                        IdPermiso = c.Long(nullable: false, identity: true),
                        IdArea = c.Long(nullable: false),
                        Nombre = c.String(),
                    })
                .PrimaryKey(t => t.IdPermiso)
                .ForeignKey("SGR.SeguridadAreas", t => t.IdArea)
                .Index(t => t.IdArea);
            
            // Same catalog shape with Nombre listed before Codigo. CAT.CuentasBancariaEmpresa
            // references it through a required column.
            CreateTable(
                "CAT.Banco",
                c => new
                    {
                        IdBanco = c.Long(nullable: false, identity: true),
                        Nombre = c.String(),
                        Codigo = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdBanco);
            
            // CAT.Producto references it through a required IdCategoria, so a category cannot be
            // deleted while a product uses it.
            CreateTable(
                "CAT.Categoria",
                c => new
                    {
                        IdCategoria = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdCategoria);
            
            // Labels its rows with Descripcion rather than Nombre, as CAT.Regimen does. Both
            // CAT.Empresa and CONF.Persona link here through nullable columns.
            CreateTable(
                "CAT.TipoContribuyenteRimpe",
                c => new
                    {
                        IdTipoContribuyenteRimpe = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Descripcion = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoContribuyenteRimpe);
            
            // Referenced through nullable IdRegimen columns by four tables: CAT.Empresa,
            // CONF.Persona, CONT.DocumentoCabecera and APP.OrdenFacturacion. Each of their rows
            // may leave the regime empty, but none can point at a missing one.
            CreateTable(
                "CAT.Regimen",
                c => new
                    {
                        IdRegimen = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Descripcion = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdRegimen);
            
            // Referenced through nullable IdTipoExportador columns by CAT.Empresa and
            // CONF.Persona.
            CreateTable(
                "CAT.TipoExportador",
                c => new
                    {
                        IdTipoExportador = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoExportador);
            
            // The four catalog links are nullable, each with its own non-cascading foreign key and
            // index. IdUsuario is required but has no foreign key, and IdTipoRegimen has neither
            // key nor index, so the database accepts any number in them. AmbienteSRI is a required
            // int with no range check, so the application alone decides which values are valid.
            // Neither Ruc nor Identificacion is unique, so two company rows may share an
            // identifier.
            CreateTable(
                "CAT.Empresa",
                c => new
                    {
                        IdEmpresa = c.Long(nullable: false, identity: true),
                        IdUsuario = c.Long(nullable: false),
                        EsContribuyenteEspecial = c.Boolean(nullable: false),
                        Identificacion = c.String(),
                        Ruc = c.String(),
                        RazonSocial = c.String(),
                        NombreComercial = c.String(),
                        Direccion = c.String(),
                        Telefono = c.String(),
                        Extranjero = c.Boolean(nullable: false),
                        Correo = c.String(),
                        Correo2 = c.String(),
                        EsAgenteRetencion = c.Boolean(),
                        IdRegimen = c.Long(),
                        NumIdentificacion = c.String(),
                        ObligadoLlevarContabilidad = c.Boolean(),
                        NumeroResolucion = c.String(),
                        IdTipoExportador = c.Long(),
                        IdTipoRegimen = c.Long(),
                        Ciudad = c.String(),
                        Movil = c.String(),
                        IdActividadEconomica = c.Long(),
                        IdTipoContribuyenteRimpe = c.Long(),
                        leyendaestablecimientos = c.String(),
                        leyendapuntoemision = c.String(),
                        AmbienteSRI = c.Int(nullable: false),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdEmpresa)
                .ForeignKey("CAT.ActividadEconomica", t => t.IdActividadEconomica)
                .ForeignKey("CAT.TipoContribuyenteRimpe", t => t.IdTipoContribuyenteRimpe)
                .ForeignKey("CAT.Regimen", t => t.IdRegimen)
                .ForeignKey("CAT.TipoExportador", t => t.IdTipoExportador)
                .Index(t => t.IdRegimen)
                .Index(t => t.IdTipoExportador)
                .Index(t => t.IdActividadEconomica)
                .Index(t => t.IdTipoContribuyenteRimpe);
            
            // Referenced by CAT.CuentasBancariaEmpresa through a required IdTipoCuenta.
            CreateTable(
                "CAT.TipoCuenta",
                c => new
                    {
                        IdTipoCuenta = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoCuenta);
            
            // All three links are required and do not cascade. An account row needs an existing
            // company, bank and account type, and none of those can be deleted while an account
            // refers to it. Removing a company therefore means removing its accounts first.
            // NumCuenta has no unique index, so the same account number may be stored twice.
            CreateTable(
                "CAT.CuentasBancariaEmpresa",
                c => new
                    {
                        IdCuentaBancariaEmpresa = c.Long(nullable: false, identity: true),
                        IdEmpresa = c.Long(nullable: false),
                        IdBanco = c.Long(nullable: false),
                        NumCuenta = c.String(),
                        IdTipoCuenta = c.Long(nullable: false),
                        CuentaContable = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdCuentaBancariaEmpresa)
                .ForeignKey("CAT.Banco", t => t.IdBanco)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CAT.TipoCuenta", t => t.IdTipoCuenta)
                .Index(t => t.IdEmpresa)
                .Index(t => t.IdBanco)
                .Index(t => t.IdTipoCuenta);
            
            // IdEmpresa is nullable, so an establishment can exist without a company. IdUsuario
            // has no foreign key. CONF.PuntoVenta, CAT.TipoDocumento and both document header
            // tables all link here.
            CreateTable(
                "CONF.Establecimiento",
                c => new
                    {
                        IdEstablecimiento = c.Long(nullable: false, identity: true),
                        IdEmpresa = c.Long(),
                        Nombre = c.String(),
                        Codigo = c.String(),
                        Direccion = c.String(),
                        IdUsuario = c.Long(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdEstablecimiento)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .Index(t => t.IdEmpresa);
            
            // Both header tables, CONT.DocumentoCabecera and CONT.FacturaCabecera, point here
            // through nullable IdFormaPago columns.
            CreateTable(
                "CAT.FormaPago",
                c => new
                    {
                        IdFormaPago = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdFormaPago);
            
            // CONF.Persona links here through its required column IdTipoTipoPersona, so each
            // person needs an existing person type.
            CreateTable(
                "CONF.TipoPersona",
                c => new
                    {
                        IdTipoPersona = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoPersona);
            
            // Repeats the tax fields of CAT.Empresa with the same four nullable catalog links. It
            // adds a required link to CONF.TipoPersona through the column IdTipoTipoPersona, and
            // mappings and queries must use that exact name. IdUsuario has no foreign key. Ruc has
            // no unique index, so the database does not stop two people from sharing an
            // identifier.
            CreateTable(
                "CONF.Persona",
                c => new
                    {
                        IdPersona = c.Long(nullable: false, identity: true),
                        IdTipoTipoPersona = c.Long(nullable: false),
                        EsContribuyenteEspecial = c.Boolean(nullable: false),
                        Ruc = c.String(),
                        RazonSocial = c.String(),
                        NombreComercial = c.String(),
                        Direccion = c.String(),
                        Telefono = c.String(),
                        Extranjero = c.Boolean(nullable: false),
                        Correo = c.String(),
                        Correo2 = c.String(),
                        IdUsuario = c.Long(),
                        IdRegimen = c.Long(),
                        EsAgenteRetencion = c.Boolean(),
                        IdActividadEconomica = c.Long(),
                        IdTipoExportador = c.Long(),
                        IdTipoContribuyenteRimpe = c.Long(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdPersona)
                .ForeignKey("CAT.ActividadEconomica", t => t.IdActividadEconomica)
                .ForeignKey("CAT.TipoContribuyenteRimpe", t => t.IdTipoContribuyenteRimpe)
                .ForeignKey("CAT.Regimen", t => t.IdRegimen)
                .ForeignKey("CAT.TipoExportador", t => t.IdTipoExportador)
                .ForeignKey("CONF.TipoPersona", t => t.IdTipoTipoPersona)
                .Index(t => t.IdTipoTipoPersona)
                .Index(t => t.IdRegimen)
                .Index(t => t.IdTipoExportador)
                .Index(t => t.IdActividadEconomica)
                .Index(t => t.IdTipoContribuyenteRimpe);
            
            // IdEstablecimiento is required while IdEmpresa is nullable. The company stored here
            // is independent of the establishment's own IdEmpresa, and no constraint makes the two
            // agree. Persona_IdPersona is a further nullable link to CONF.Persona, with its own
            // foreign key and index.
            CreateTable(
                "CONF.PuntoVenta",
                c => new
                    {
                        IdPuntoVenta = c.Long(nullable: false, identity: true),
                        IdEstablecimiento = c.Long(nullable: false),
                        Nombre = c.String(),
                        Codigo = c.String(),
                        IdUsuario = c.Long(),
                        IdEmpresa = c.Long(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                        Persona_IdPersona = c.Long(),
                    })
                .PrimaryKey(t => t.IdPuntoVenta)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CONF.Establecimiento", t => t.IdEstablecimiento)
                .ForeignKey("CONF.Persona", t => t.Persona_IdPersona)
                .Index(t => t.IdEstablecimiento)
                .Index(t => t.IdEmpresa)
                .Index(t => t.Persona_IdPersona);
            
            // The establishment, point of sale, person and company columns are all nullable, each
            // with its own foreign key and index. A document type row may be tied to any
            // combination of them, or to none. SecuenciaDocumento is a required int with no
            // database default, so every insert must supply it.
            CreateTable(
                "CAT.TipoDocumento",
                c => new
                    {
                        IdTipoDocumento = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        IdEstablecimiento = c.Long(),
                        IdPuntoVenta = c.Long(),
                        IdPersona = c.Long(),
                        IdEmpresa = c.Long(),
                        SecuenciaDocumento = c.Int(nullable: false),
                        DocumentoSri = c.Boolean(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoDocumento)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CONF.Establecimiento", t => t.IdEstablecimiento)
                .ForeignKey("CONF.Persona", t => t.IdPersona)
                .ForeignKey("CONF.PuntoVenta", t => t.IdPuntoVenta)
                .Index(t => t.IdEstablecimiento)
                .Index(t => t.IdPuntoVenta)
                .Index(t => t.IdPersona)
                .Index(t => t.IdEmpresa);
            
            // IdTipoDocumento and IdPersona are required; the company, establishment, point of
            // sale, payment form, regime and receiving person are nullable. Two separate foreign
            // keys point at CONF.Persona, one from IdPersona and one from IdPersonaReceptor, so a
            // header can name two different people. Neither person can be deleted while the header
            // exists. IdTipoDocumentoModificado has no foreign key. The four amounts are
            // decimal(20,4): 16 digits before the point and 4 after.
            CreateTable(
                "CONT.DocumentoCabecera",
                c => new
                    {
                        IdDocumentoCabecera = c.Long(nullable: false, identity: true),
                        IdTipoDocumento = c.Long(nullable: false),
                        IdEmpresa = c.Long(),
                        IdEstablecimiento = c.Long(),
                        IdPuntoVenta = c.Long(),
                        FechaEmision = c.DateTime(nullable: false),
                        IdPersona = c.Long(nullable: false),
                        Descripcion = c.String(),
                        FechaVencimiento = c.DateTime(nullable: false),
                        DireccionMatriz = c.String(),
                        DireccionSucursal = c.String(),
                        NumDocumento = c.Int(nullable: false),
                        Info1Direccion = c.String(),
                        Info2Email = c.String(),
                        IdFormaPago = c.Long(),
                        IdTipoDocumentoModificado = c.Long(),
                        ComprobanteModifica = c.String(),
                        RazonModificacion = c.String(),
                        ClaveAccesoXML = c.String(),
                        Secuencial = c.String(),
                        ComprobantevSubtotal = c.Decimal(nullable: false, precision: 20, scale: 4),
                        ComprobantevIvatotal = c.Decimal(nullable: false, precision: 20, scale: 4),
                        ComprobantevSubtotal0 = c.Decimal(nullable: false, precision: 20, scale: 4),
                        ComprobantevTotal = c.Decimal(nullable: false, precision: 20, scale: 4),
                        DocXmlGenerado = c.Boolean(),
                        DocFirmado = c.Boolean(),
                        DocRecibido = c.Boolean(),
                        DocAutorizado = c.Boolean(),
                        DocRide = c.Boolean(),
                        DocEnviar = c.Boolean(),
                        IdRegimen = c.Long(),
                        IdPersonaReceptor = c.Long(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdDocumentoCabecera)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CONF.Establecimiento", t => t.IdEstablecimiento)
                .ForeignKey("CAT.FormaPago", t => t.IdFormaPago)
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
                .Index(t => t.IdPersonaReceptor);
            
            // CAT.Producto references it through a required IdImpuesto, so a product must name an
            // existing tax row.
            CreateTable(
                "CAT.Impuesto",
                c => new
                    {
                        IdImpuesto = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdImpuesto);
            
            // Referenced through required columns by CAT.Producto, CONT.DocumentoDetalle and
            // CAT.FacturaDetalle. None of those rows can be saved without a unit, and a unit
            // cannot be deleted while any of them uses it.
            CreateTable(
                "CAT.UnidadMedida",
                c => new
                    {
                        IdUnidadMedida = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdUnidadMedida);
            
            // Precio is decimal(18,2), with 16 digits before the point and 2 after. A price of
            // 1.2345 keeps only two fractional digits here, while CONT.DocumentoDetalle stores its
            // own Precio as decimal(20,4) and keeps 1.2345 whole. NumDecimales is a nullable int
            // that the schema does not relate to either scale.
            CreateTable(
                "CAT.Producto",
                c => new
                    {
                        IdProducto = c.Long(nullable: false, identity: true),
                        IdCategoria = c.Long(nullable: false),
                        IdUnidadMedida = c.Long(nullable: false),
                        IdImpuesto = c.Long(nullable: false),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Precio = c.Decimal(nullable: false, precision: 18, scale: 2),
                        CodigoAuxiliar = c.String(),
                        Descripcion = c.String(),
                        NumDecimales = c.Int(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdProducto)
                .ForeignKey("CAT.Categoria", t => t.IdCategoria)
                .ForeignKey("CAT.Impuesto", t => t.IdImpuesto)
                .ForeignKey("CAT.UnidadMedida", t => t.IdUnidadMedida)
                .Index(t => t.IdCategoria)
                .Index(t => t.IdUnidadMedida)
                .Index(t => t.IdImpuesto);
            
            // Each line belongs to one header through the required IdDocumentoCabecera. That key
            // does not cascade, so a header with lines cannot be deleted until its lines are.
            // IdProducto is nullable, so a line may carry only the free text in DetalleDocumento.
            // Cantidad keeps two decimals, so 2.555 is stored with two, while Precio, Descuento,
            // SubTotal and Total keep four. IdRetenFuente and IdRetenIva have no foreign keys.
            CreateTable(
                "CONT.DocumentoDetalle",
                c => new
                    {
                        IdDocumentoDetalle = c.Long(nullable: false, identity: true),
                        IdDocumentoCabecera = c.Long(nullable: false),
                        IdProducto = c.Long(),
                        Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                        IdUnidadMedida = c.Long(nullable: false),
                        Precio = c.Decimal(nullable: false, precision: 20, scale: 4),
                        IdRetenFuente = c.Long(),
                        IdRetenIva = c.Long(),
                        Descuento = c.Decimal(nullable: false, precision: 20, scale: 4),
                        SubTotal = c.Decimal(nullable: false, precision: 20, scale: 4),
                        Total = c.Decimal(nullable: false, precision: 20, scale: 4),
                        DetalleDocumento = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdDocumentoDetalle)
                .ForeignKey("CONT.DocumentoCabecera", t => t.IdDocumentoCabecera)
                .ForeignKey("CAT.Producto", t => t.IdProducto)
                .ForeignKey("CAT.UnidadMedida", t => t.IdUnidadMedida)
                .Index(t => t.IdDocumentoCabecera)
                .Index(t => t.IdProducto)
                .Index(t => t.IdUnidadMedida);
            
            // Repeats most columns of CONT.DocumentoCabecera and adds a nullable
            // IdDocumentoCabecera link back to it. IdEmpresa is required here but nullable there.
            // The four amounts use decimal(18,2) instead of decimal(20,4), so copying a total such
            // as 10.1234 into this table keeps only two fractional digits, and sums from the two
            // tables can differ. It has no IdRegimen, no IdPersonaReceptor and none of the Doc
            // status flags.
            CreateTable(
                "CONT.FacturaCabecera",
                c => new
                    {
                        IdFacturaCabecera = c.Long(nullable: false, identity: true),
                        IdDocumentoCabecera = c.Long(),
                        IdTipoDocumento = c.Long(nullable: false),
                        IdEmpresa = c.Long(nullable: false),
                        IdEstablecimiento = c.Long(),
                        IdPuntoVenta = c.Long(),
                        FechaEmision = c.DateTime(nullable: false),
                        IdPersona = c.Long(nullable: false),
                        Descripcion = c.String(),
                        FechaVencimiento = c.DateTime(nullable: false),
                        DireccionMatriz = c.String(),
                        DireccionSucursal = c.String(),
                        NumDocumento = c.Int(nullable: false),
                        Info1Direccion = c.String(),
                        Info2Email = c.String(),
                        IdFormaPago = c.Long(),
                        IdTipoDocumentoModificado = c.Long(),
                        ComprobanteModifica = c.String(),
                        RazonModificacion = c.String(),
                        ClaveAccesoXML = c.String(),
                        Secuencial = c.String(),
                        ComprobantevSubtotal = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ComprobantevIvatotal = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ComprobantevSubtotal0 = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ComprobantevTotal = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdFacturaCabecera)
                .ForeignKey("CONT.DocumentoCabecera", t => t.IdDocumentoCabecera)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CONF.Establecimiento", t => t.IdEstablecimiento)
                .ForeignKey("CAT.FormaPago", t => t.IdFormaPago)
                .ForeignKey("CONF.Persona", t => t.IdPersona)
                .ForeignKey("CONF.PuntoVenta", t => t.IdPuntoVenta)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumento)
                .Index(t => t.IdDocumentoCabecera)
                .Index(t => t.IdTipoDocumento)
                .Index(t => t.IdEmpresa)
                .Index(t => t.IdEstablecimiento)
                .Index(t => t.IdPuntoVenta)
                .Index(t => t.IdPersona)
                .Index(t => t.IdFormaPago);
            
            // Lives in the CAT schema although its header table is CONT.FacturaCabecera, so
            // schema-qualified names in queries and in Down must say CAT.FacturaDetalle. Every
            // amount, Precio included, is decimal(18,2). The header link does not cascade, so a
            // header that still has lines cannot be deleted.
            CreateTable(
                "CAT.FacturaDetalle",
                c => new
                    {
                        IdFacturaDetalle = c.Long(nullable: false, identity: true),
                        IdFacturaCabecera = c.Long(nullable: false),
                        IdProducto = c.Long(),
                        Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                        IdUnidadMedida = c.Long(nullable: false),
                        Precio = c.Decimal(nullable: false, precision: 18, scale: 2),
                        IdRetenFuente = c.Long(),
                        IdRetenIva = c.Long(),
                        Descuento = c.Decimal(nullable: false, precision: 18, scale: 2),
                        SubTotal = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Total = c.Decimal(nullable: false, precision: 18, scale: 2),
                        DetalleDocumento = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdFacturaDetalle)
                .ForeignKey("CONT.FacturaCabecera", t => t.IdFacturaCabecera)
                .ForeignKey("CAT.Producto", t => t.IdProducto)
                .ForeignKey("CAT.UnidadMedida", t => t.IdUnidadMedida)
                .Index(t => t.IdFacturaCabecera)
                .Index(t => t.IdProducto)
                .Index(t => t.IdUnidadMedida);
            
            // Its code column is named CodigoArticulo, not Codigo as in the other catalogs.
            // APP.OrdenFacturacion links here through a nullable column.
            CreateTable(
                "CAT.TipoArticulo",
                c => new
                    {
                        IdTipoArticulo = c.Long(nullable: false, identity: true),
                        CodigoArticulo = c.String(),
                        Nombre = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoArticulo);
            
            // FechaMaximaFacturacion and AplicaIva are required. The article type, company and
            // regime links are nullable, each with its own foreign key and index. DetalleFacturas
            // is free nvarchar(max) text whose content the database does not constrain.
            CreateTable(
                "APP.OrdenFacturacion",
                c => new
                    {
                        IdOrdenFacturacion = c.Long(nullable: false, identity: true),
                        IdTipoArticulo = c.Long(),
                        FechaMaximaFacturacion = c.DateTime(nullable: false),
                        DetalleFacturas = c.String(),
                        CodigoOrden = c.String(),
                        IdEmpresa = c.Long(),
                        AplicaIva = c.Boolean(nullable: false),
                        IdRegimen = c.Long(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdOrdenFacturacion)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CAT.Regimen", t => t.IdRegimen)
                .ForeignKey("CAT.TipoArticulo", t => t.IdTipoArticulo)
                .Index(t => t.IdTipoArticulo)
                .Index(t => t.IdEmpresa)
                .Index(t => t.IdRegimen);
            
            // Each row belongs to one order through a required, non-cascading key, so an order
            // with rows cannot be deleted until its rows are. Nothing makes NumFila unique within
            // an order. The person is kept as RucPersona and NombrePersona text rather than as a
            // link to CONF.Persona, and IdDocumentoGenerado has no foreign key. Total is stored,
            // not computed: for 3 units at 1.2500 the database keeps whatever Total the writer
            // sends.
            CreateTable(
                "APP.FilasOrdenFacturacion",
                c => new
                    {
                        IdFilaOrdenFacturacion = c.Long(nullable: false, identity: true),
                        IdOrdenFacturacion = c.Long(nullable: false),
                        NumFila = c.Int(nullable: false),
                        RucPersona = c.String(),
                        NombrePersona = c.String(),
                        Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ValorUnitario = c.Decimal(nullable: false, precision: 20, scale: 4),
                        Total = c.Decimal(nullable: false, precision: 20, scale: 4),
                        IdDocumentoGenerado = c.Long(),
                        DetalleGenerado = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdFilaOrdenFacturacion)
                .ForeignKey("APP.OrdenFacturacion", t => t.IdOrdenFacturacion)
                .Index(t => t.IdOrdenFacturacion);
            
            // Has no foreign keys. IdUsuario is a required bigint that the database does not
            // check, and Valor is decimal(18,2).
            CreateTable(
                "CAT.ModuloSistema",
                c => new
                    {
                        IdModuloSistema = c.Long(nullable: false, identity: true),
                        IdUsuario = c.Long(nullable: false),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Valor = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdModuloSistema);
            
            // DuracionMeses and CantidaDocumentosContratados are required ints. Each plan type
            // belongs to a required CAT.Empresa row, and that company cannot be deleted while its
            // plan types remain.
            CreateTable(
                "CAT.TipoPlanes",
                c => new
                    {
                        IdTipoPlan = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Valor = c.Decimal(nullable: false, precision: 18, scale: 2),
                        DuracionMeses = c.Int(nullable: false),
                        CantidaDocumentosContratados = c.Int(nullable: false),
                        IdEmpresa = c.Long(nullable: false),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoPlan)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .Index(t => t.IdEmpresa);
            
            // Joins a user, stored as a required bigint with no foreign key, to a required plan
            // type. VigenciaPlan, FechaInicialPlan, FechaFinalPlan and CantidadDocumentosEmitidos
            // are all required but independent. The schema does not derive FechaFinalPlan from the
            // start date and the plan's DuracionMeses, nor cap CantidadDocumentosEmitidos at
            // CantidaDocumentosContratados.
            CreateTable(
                "CAT.PlanesxUsuarios",
                c => new
                    {
                        IdPlanesxUsuarios = c.Long(nullable: false, identity: true),
                        IdTipoPlan = c.Long(nullable: false),
                        IdUsuario = c.Long(nullable: false),
                        Valor = c.Decimal(nullable: false, precision: 18, scale: 2),
                        VigenciaPlan = c.Int(nullable: false),
                        FechaInicialPlan = c.DateTime(nullable: false),
                        FechaFinalPlan = c.DateTime(nullable: false),
                        CantidadDocumentosEmitidos = c.Int(nullable: false),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdPlanesxUsuarios)
                .ForeignKey("CAT.TipoPlanes", t => t.IdTipoPlan)
                .Index(t => t.IdTipoPlan);
            
            // The key is a string of at most 128 characters and is not an identity, so the
            // application must supply it. Nombre is capped at 256 characters so it can carry the
            // unique index RoleNameIndex, which rejects a second role with the same name. Because
            // Nombre is nullable, SQL Server's unique index also allows only one role with no
            // name. FechaCreacion is required here, unlike in the audited tables.
            CreateTable(
                "SGR.Roles",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        Codigo = c.String(),
                        Nombre = c.String(maxLength: 256),
                        Descripcion = c.String(),
                        Estado = c.Boolean(nullable: false),
                        EstadoRegistro = c.Boolean(nullable: false),
                        FechaCreacion = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => t.Nombre, unique: true, name: "RoleNameIndex");
            
            // Uses the same pattern as SGR.Roles: a 128-character string key supplied by the
            // application, and a required UserName of at most 256 characters under the unique
            // index UserNameIndex, so two accounts cannot share a user name. Email has no unique
            // index. The key is a string, so the bigint IdUsuario columns in the other tables
            // cannot reference it through a foreign key.
            CreateTable(
                "SGR.Usuarios",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        Email = c.String(maxLength: 256),
                        EmailConfirmed = c.Boolean(nullable: false),
                        PasswordHash = c.String(),
                        SecurityStamp = c.String(),
                        PhoneNumber = c.String(),
                        PhoneNumberConfirmed = c.Boolean(nullable: false),
                        TwoFactorEnabled = c.Boolean(nullable: false),
                        LockoutEndDateUtc = c.DateTime(),
                        LockoutEnabled = c.Boolean(nullable: false),
                        AccessFailedCount = c.Int(nullable: false),
                        UserName = c.String(nullable: false, maxLength: 256),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => t.UserName, unique: true, name: "UserNameIndex");
            
            // The composite key on IdUsuario and IdRol makes each user-role pair unique, so
            // assigning the same role twice fails. Both foreign keys cascade, so deleting a user
            // or a role also deletes its pairs here. Each column also gets its own index.
            CreateTable(
                "SGR.RolesUsuarios",
                c => new
                    {
                        IdUsuario = c.String(nullable: false, maxLength: 128),
                        IdRol = c.String(nullable: false, maxLength: 128),
                    })
                .PrimaryKey(t => new { t.IdUsuario, t.IdRol })
                .ForeignKey("SGR.Roles", t => t.IdRol, cascadeDelete: true)
                .ForeignKey("SGR.Usuarios", t => t.IdUsuario, cascadeDelete: true)
                .Index(t => t.IdUsuario)
                .Index(t => t.IdRol);
            
            // Holds a bigint SecuenciaDocumento and a required CantidadCaracteres for each
            // document type, company and person, all three required and non-cascading. No unique
            // index covers that combination, so two rows for the same type, company and person can
            // coexist, and code reading a sequence must cope with that.
            CreateTable(
                "CONF.SecuenciaDocumentos",
                c => new
                    {
                        IdSecuenciaDocumento = c.Long(nullable: false, identity: true),
                        IdTipoDocumento = c.Long(nullable: false),
                        SecuenciaDocumento = c.Long(nullable: false),
                        CantidadCaracteres = c.Int(nullable: false),
                        IdEmpresa = c.Long(nullable: false),
                        IdPersona = c.Long(nullable: false),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdSecuenciaDocumento)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CONF.Persona", t => t.IdPersona)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumento)
                .Index(t => t.IdTipoDocumento)
                .Index(t => t.IdEmpresa)
                .Index(t => t.IdPersona);
            
            // Holds only its identity key; no other column is created for it here.
            CreateTable(
                "FAC.Tbdatosfacturacionelectronica",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                    })
                .PrimaryKey(t => t.Id);
            
            // One nullable RutaXml text per row, with no links to other tables.
            CreateTable(
                "FAC.TbrutasXml",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        RutaXml = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Standalone: no table created here references it, unlike CAT.TipoContribuyenteRimpe.
            CreateTable(
                "CAT.TipoContribuyente",
                c => new
                    {
                        IdTipoContribuyente = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoContribuyente);
            
            // Also standalone; no foreign key in this migration points at it.
            CreateTable(
                "CONF.TipoItem",
                c => new
                    {
                        IdTipoItem = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTipoItem);
            
            // Uses an int identity key, unlike the bigint keys elsewhere. Its user link cascades,
            // so a user's claims go with the user. A user may hold any number of claims, including
            // repeats of the same type and value.
            CreateTable(
                "SGR.ClaimsUsuarios",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        IdUsuario = c.String(nullable: false, maxLength: 128),
                        ClaimType = c.String(),
                        ClaimValue = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("SGR.Usuarios", t => t.IdUsuario, cascadeDelete: true)
                .Index(t => t.IdUsuario);
            
            // The composite key of provider, provider key and user allows a given external login
            // to attach to a given user only once. It does not stop the same provider and key from
            // appearing under two different users. Cascade delete removes a user's logins together
            // with the user.
            CreateTable(
                "SGR.LoginsUsuarios",
                c => new
                    {
                        LoginProvider = c.String(nullable: false, maxLength: 128),
                        ProviderKey = c.String(nullable: false, maxLength: 128),
                        IdUsuario = c.String(nullable: false, maxLength: 128),
                    })
                .PrimaryKey(t => new { t.LoginProvider, t.ProviderKey, t.IdUsuario })
                .ForeignKey("SGR.Usuarios", t => t.IdUsuario, cascadeDelete: true)
                .Index(t => t.IdUsuario);
            
            // IdUsuario is a bigint with no foreign key, so only the company side of the pair is
            // checked by the database. No unique index covers the user-company pair, so the same
            // pair can be inserted twice.
            CreateTable(
                "SGR.UsuariosxEmpresa",
                c => new
                    {
                        IdUsuarioxEmpresa = c.Long(nullable: false, identity: true),
                        IdUsuario = c.Long(nullable: false),
                        IdEmpresa = c.Long(nullable: false),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdUsuarioxEmpresa)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .Index(t => t.IdEmpresa);
            
            // Seed table of the security module (Agricola.Seguridad.Generales.Parametros.Sistema).
            // No other migration creates it.
            CreateTable(
                "dbo.Sistema",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(),
                        Descripcion = c.String(),
                        Estado = c.Boolean(nullable: false),
                        FechaCreacion = c.DateTime(nullable: false),
                        AuditoriaUsuarioId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        /// <summary>
        /// Undoes Up in three phases: all sixty foreign keys, then all 62 indexes, then the tables.
        /// Dropping the keys first lets the DropTable calls run in an order that ignores
        /// dependencies. Moving a DropTable above the DropForeignKey for a key that points at that
        /// table would make SQL Server refuse the drop. Running Down deletes every row held in
        /// these tables.
        /// </summary>
        public override void Down()
        {
            // Each three-argument call names the dependent table, its column and the referenced
            // table. Entity Framework rebuilds the default constraint name from these, as FK_ plus
            // dependent table, referenced table and column joined by underscores. They must match
            // the ForeignKey calls in Up exactly, or the drop targets a constraint that does not
            // exist.
            DropForeignKey("SGR.UsuariosxEmpresa", "IdEmpresa", "CAT.Empresa");
            // The three cascading links to SGR.Usuarios are removed one after another here; the
            // role side of SGR.RolesUsuarios follows a few calls later.
            DropForeignKey("SGR.RolesUsuarios", "IdUsuario", "SGR.Usuarios");
            DropForeignKey("SGR.LoginsUsuarios", "IdUsuario", "SGR.Usuarios");
            DropForeignKey("SGR.ClaimsUsuarios", "IdUsuario", "SGR.Usuarios");
            // All three links of CONF.SecuenciaDocumentos go together, freeing CAT.TipoDocumento,
            // CONF.Persona and CAT.Empresa from this table.
            DropForeignKey("CONF.SecuenciaDocumentos", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONF.SecuenciaDocumentos", "IdPersona", "CONF.Persona");
            DropForeignKey("CONF.SecuenciaDocumentos", "IdEmpresa", "CAT.Empresa");
            // With this and the user link above gone, neither SGR.Roles nor SGR.Usuarios is
            // referenced any more.
            DropForeignKey("SGR.RolesUsuarios", "IdRol", "SGR.Roles");
            DropForeignKey("CAT.PlanesxUsuarios", "IdTipoPlan", "CAT.TipoPlanes");
            DropForeignKey("CAT.TipoPlanes", "IdEmpresa", "CAT.Empresa");
            // The only link to SGR.SeguridadNiveles. The permission-to-area link is the last key
            // dropped in this group.
            DropForeignKey("SGR.SeguridadAreas", "SecurityLevel_IdNivel", "SGR.SeguridadNiveles");
            DropForeignKey("APP.FilasOrdenFacturacion", "IdOrdenFacturacion", "APP.OrdenFacturacion");
            DropForeignKey("APP.OrdenFacturacion", "IdTipoArticulo", "CAT.TipoArticulo");
            DropForeignKey("APP.OrdenFacturacion", "IdRegimen", "CAT.Regimen");
            DropForeignKey("APP.OrdenFacturacion", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CAT.FacturaDetalle", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CAT.FacturaDetalle", "IdProducto", "CAT.Producto");
            // The line-to-header link of the invoice tables goes before the header's own keys,
            // although with keys alone the order does not matter.
            DropForeignKey("CAT.FacturaDetalle", "IdFacturaCabecera", "CONT.FacturaCabecera");
            DropForeignKey("CONT.FacturaCabecera", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.FacturaCabecera", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.FacturaCabecera", "IdPersona", "CONF.Persona");
            DropForeignKey("CONT.FacturaCabecera", "IdFormaPago", "CAT.FormaPago");
            DropForeignKey("CONT.FacturaCabecera", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CONT.FacturaCabecera", "IdEmpresa", "CAT.Empresa");
            // Removes the invoice header's link back to CONT.DocumentoCabecera; after it, only the
            // document detail link still points at that header table.
            DropForeignKey("CONT.FacturaCabecera", "IdDocumentoCabecera", "CONT.DocumentoCabecera");
            DropForeignKey("CONT.DocumentoDetalle", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CONT.DocumentoDetalle", "IdProducto", "CAT.Producto");
            // The three product keys sit between the two document detail keys; with constraints
            // only, this order is free.
            DropForeignKey("CAT.Producto", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CAT.Producto", "IdImpuesto", "CAT.Impuesto");
            DropForeignKey("CAT.Producto", "IdCategoria", "CAT.Categoria");
            DropForeignKey("CONT.DocumentoDetalle", "IdDocumentoCabecera", "CONT.DocumentoCabecera");
            DropForeignKey("CONT.DocumentoCabecera", "IdTipoDocumento", "CAT.TipoDocumento");
            // After these four calls CAT.TipoDocumento no longer references any scope table, so
            // nothing stops CONF.PuntoVenta and the others from being dropped later.
            DropForeignKey("CAT.TipoDocumento", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CAT.TipoDocumento", "IdPersona", "CONF.Persona");
            DropForeignKey("CAT.TipoDocumento", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CAT.TipoDocumento", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoCabecera", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CONT.DocumentoCabecera", "IdPuntoVenta", "CONF.PuntoVenta");
            // The extra person link of CONF.PuntoVenta is a separate constraint from the ones on
            // CONT.DocumentoCabecera and must be dropped on its own.
            DropForeignKey("CONF.PuntoVenta", "Persona_IdPersona", "CONF.Persona");
            DropForeignKey("CONF.PuntoVenta", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CONF.PuntoVenta", "IdEmpresa", "CAT.Empresa");
            // The header's two CONF.Persona links are distinct constraints whose default names
            // differ by column, IdPersonaReceptor here and IdPersona next. Both must be dropped.
            DropForeignKey("CONT.DocumentoCabecera", "IdPersonaReceptor", "CONF.Persona");
            DropForeignKey("CONT.DocumentoCabecera", "IdPersona", "CONF.Persona");
            // The five Persona links mirror the five ForeignKey calls made when the table was
            // created.
            DropForeignKey("CONF.Persona", "IdTipoTipoPersona", "CONF.TipoPersona");
            DropForeignKey("CONF.Persona", "IdTipoExportador", "CAT.TipoExportador");
            DropForeignKey("CONF.Persona", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CONF.Persona", "IdTipoContribuyenteRimpe", "CAT.TipoContribuyenteRimpe");
            DropForeignKey("CONF.Persona", "IdActividadEconomica", "CAT.ActividadEconomica");
            DropForeignKey("CONT.DocumentoCabecera", "IdFormaPago", "CAT.FormaPago");
            DropForeignKey("CONT.DocumentoCabecera", "IdEstablecimiento", "CONF.Establecimiento");
            // Last link into CONF.Establecimiento from its company; the remaining CAT.Empresa
            // references are dropped right after.
            DropForeignKey("CONF.Establecimiento", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoCabecera", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CAT.CuentasBancariaEmpresa", "IdTipoCuenta", "CAT.TipoCuenta");
            DropForeignKey("CAT.CuentasBancariaEmpresa", "IdEmpresa", "CAT.Empresa");
            // The four catalog links of CAT.Empresa, matching its creation.
            DropForeignKey("CAT.Empresa", "IdTipoExportador", "CAT.TipoExportador");
            DropForeignKey("CAT.Empresa", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CAT.Empresa", "IdTipoContribuyenteRimpe", "CAT.TipoContribuyenteRimpe");
            DropForeignKey("CAT.Empresa", "IdActividadEconomica", "CAT.ActividadEconomica");
            DropForeignKey("CAT.CuentasBancariaEmpresa", "IdBanco", "CAT.Banco");
            // After this call no foreign key is left among these tables, so the index and table
            // drops below no longer depend on one another.
            DropForeignKey("SGR.Permisos", "IdArea", "SGR.SeguridadAreas");
            // Drops given a column array rely on the default name IX_ followed by the column names
            // joined with underscores, for example IX_IdEmpresa. That name exists on many tables,
            // which is why each call also names its table.
            DropIndex("SGR.UsuariosxEmpresa", new[] { "IdEmpresa" });
            DropIndex("SGR.LoginsUsuarios", new[] { "IdUsuario" });
            DropIndex("SGR.ClaimsUsuarios", new[] { "IdUsuario" });
            // Named indexes are dropped by the name given in Up. Passing a column array here would
            // look for IX_UserName, which was never created.
            DropIndex("SGR.Usuarios", "UserNameIndex");
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdPersona" });
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdEmpresa" });
            DropIndex("CONF.SecuenciaDocumentos", new[] { "IdTipoDocumento" });
            DropIndex("SGR.RolesUsuarios", new[] { "IdRol" });
            DropIndex("SGR.RolesUsuarios", new[] { "IdUsuario" });
            // RoleNameIndex was created under an explicit name, so it is dropped by that name like
            // the user name index.
            DropIndex("SGR.Roles", "RoleNameIndex");
            DropIndex("CAT.TipoPlanes", new[] { "IdEmpresa" });
            DropIndex("CAT.PlanesxUsuarios", new[] { "IdTipoPlan" });
            DropIndex("APP.OrdenFacturacion", new[] { "IdRegimen" });
            DropIndex("APP.OrdenFacturacion", new[] { "IdEmpresa" });
            DropIndex("APP.OrdenFacturacion", new[] { "IdTipoArticulo" });
            DropIndex("APP.FilasOrdenFacturacion", new[] { "IdOrdenFacturacion" });
            DropIndex("CAT.FacturaDetalle", new[] { "IdUnidadMedida" });
            DropIndex("CAT.FacturaDetalle", new[] { "IdProducto" });
            DropIndex("CAT.FacturaDetalle", new[] { "IdFacturaCabecera" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdFormaPago" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdPersona" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdPuntoVenta" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdEstablecimiento" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdEmpresa" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdTipoDocumento" });
            DropIndex("CONT.FacturaCabecera", new[] { "IdDocumentoCabecera" });
            DropIndex("CAT.Producto", new[] { "IdImpuesto" });
            DropIndex("CAT.Producto", new[] { "IdUnidadMedida" });
            DropIndex("CAT.Producto", new[] { "IdCategoria" });
            DropIndex("CONT.DocumentoDetalle", new[] { "IdUnidadMedida" });
            DropIndex("CONT.DocumentoDetalle", new[] { "IdProducto" });
            DropIndex("CONT.DocumentoDetalle", new[] { "IdDocumentoCabecera" });
            DropIndex("CAT.TipoDocumento", new[] { "IdEmpresa" });
            DropIndex("CAT.TipoDocumento", new[] { "IdPersona" });
            DropIndex("CAT.TipoDocumento", new[] { "IdPuntoVenta" });
            DropIndex("CAT.TipoDocumento", new[] { "IdEstablecimiento" });
            // The column Persona_IdPersona gives the default name IX_Persona_IdPersona.
            DropIndex("CONF.PuntoVenta", new[] { "Persona_IdPersona" });
            DropIndex("CONF.PuntoVenta", new[] { "IdEmpresa" });
            DropIndex("CONF.PuntoVenta", new[] { "IdEstablecimiento" });
            DropIndex("CONF.Persona", new[] { "IdTipoContribuyenteRimpe" });
            DropIndex("CONF.Persona", new[] { "IdActividadEconomica" });
            DropIndex("CONF.Persona", new[] { "IdTipoExportador" });
            DropIndex("CONF.Persona", new[] { "IdRegimen" });
            DropIndex("CONF.Persona", new[] { "IdTipoTipoPersona" });
            DropIndex("CONF.Establecimiento", new[] { "IdEmpresa" });
            // The eight header indexes, one for each foreign key column indexed in Up.
            DropIndex("CONT.DocumentoCabecera", new[] { "IdPersonaReceptor" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdRegimen" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdFormaPago" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdPersona" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdPuntoVenta" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdEstablecimiento" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdEmpresa" });
            DropIndex("CONT.DocumentoCabecera", new[] { "IdTipoDocumento" });
            DropIndex("CAT.Empresa", new[] { "IdTipoContribuyenteRimpe" });
            DropIndex("CAT.Empresa", new[] { "IdActividadEconomica" });
            DropIndex("CAT.Empresa", new[] { "IdTipoExportador" });
            DropIndex("CAT.Empresa", new[] { "IdRegimen" });
            DropIndex("CAT.CuentasBancariaEmpresa", new[] { "IdTipoCuenta" });
            DropIndex("CAT.CuentasBancariaEmpresa", new[] { "IdBanco" });
            DropIndex("CAT.CuentasBancariaEmpresa", new[] { "IdEmpresa" });
            // The last two indexes belong to the SGR area and permission tables created near the
            // start of Up.
            DropIndex("SGR.Permisos", new[] { "IdArea" });
            DropIndex("SGR.SeguridadAreas", new[] { "SecurityLevel_IdNivel" });
            // Table drops begin with dbo.Sistema, which has no keys or indexes to clear first.
            // From here on the order does not follow dependencies; it works only because every
            // foreign key is already gone.
            DropTable("dbo.Sistema");
            DropTable("SGR.UsuariosxEmpresa");
            DropTable("SGR.LoginsUsuarios");
            DropTable("SGR.ClaimsUsuarios");
            // SGR.Usuarios goes before SGR.RolesUsuarios, which once referenced it; the dropped
            // cascading keys make this valid.
            DropTable("SGR.Usuarios");
            DropTable("CONF.TipoItem");
            DropTable("CAT.TipoContribuyente");
            DropTable("FAC.TbrutasXml");
            DropTable("FAC.Tbdatosfacturacionelectronica");
            DropTable("CONF.SecuenciaDocumentos");
            DropTable("SGR.RolesUsuarios");
            // Roles follow their join table; neither has constraints left.
            DropTable("SGR.Roles");
            DropTable("CAT.TipoPlanes");
            // CAT.PlanesxUsuarios goes after CAT.TipoPlanes, which it referenced; that order is
            // valid only because its key was dropped above.
            DropTable("CAT.PlanesxUsuarios");
            DropTable("SGR.SeguridadNiveles");
            DropTable("CAT.ModuloSistema");
            DropTable("CAT.TipoArticulo");
            // APP.OrdenFacturacion is dropped ahead of APP.FilasOrdenFacturacion, which referenced
            // it.
            DropTable("APP.OrdenFacturacion");
            DropTable("APP.FilasOrdenFacturacion");
            DropTable("CAT.FacturaDetalle");
            DropTable("CONT.FacturaCabecera");
            DropTable("CAT.UnidadMedida");
            DropTable("CAT.Impuesto");
            // CAT.Producto goes before CONT.DocumentoDetalle, which still exists at this point but
            // no longer holds a key to it.
            DropTable("CAT.Producto");
            DropTable("CONT.DocumentoDetalle");
            DropTable("CAT.TipoDocumento");
            DropTable("CONF.PuntoVenta");
            // CONF.TipoPersona goes before CONF.Persona, which referenced it through
            // IdTipoTipoPersona.
            DropTable("CONF.TipoPersona");
            DropTable("CONF.Persona");
            DropTable("CAT.FormaPago");
            DropTable("CONF.Establecimiento");
            // The document header table goes after its detail and invoice tables here, but with no
            // constraints left any order would do.
            DropTable("CONT.DocumentoCabecera");
            DropTable("CAT.TipoCuenta");
            DropTable("CAT.TipoExportador");
            DropTable("CAT.Regimen");
            DropTable("CAT.TipoContribuyenteRimpe");
            // CAT.Empresa, referenced by ten tables in Up, is dropped while one of them,
            // CAT.CuentasBancariaEmpresa, still exists.
            DropTable("CAT.Empresa");
            DropTable("CAT.CuentasBancariaEmpresa");
            DropTable("CAT.Categoria");
            DropTable("CAT.Banco");
            DropTable("SGR.Permisos");
            DropTable("SGR.SeguridadAreas");
            // ArchivoP12Dto never had keys or indexes, so dropping the table is its only step.
            DropTable("FAC.ArchivoP12Dto");
            // Last drop; after it no table created by Up remains.
            DropTable("CAT.ActividadEconomica");
        }
    }
}
