/*
 * Adds two tables to the CONT schema on upgrade and removes them on downgrade. Up creates a
 * per-company table of field definitions and a header-level table of content values. Each header
 * row points at one definition row and at a CAT.TipoDocumento row, and each definition row points
 * at a CAT.Empresa row and a CAT.TipoDocumento row. Down undoes this in reverse dependency order:
 * foreign keys first, then indexes, then tables. Entity Framework picks which method to run by
 * comparing its migration history with the Id returned by the designer partial.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000066 : DbMigration
    {
        /// <summary>
        /// Creates both tables with long identity keys and an index on every foreign-key column.
        /// The ten ContenidoInformacionAdicional columns have no length cap, unlike the flag
        /// columns. IdCabecera is required but gets neither a foreign key nor an index here, so
        /// nothing in the database ties it to another table. Activo is the only required column in
        /// either table that is not an Id, so every insert must set it.
        /// </summary>
        public override void Up()
        {
            // Every flag and limit column here, LongitudMáxima included, is a nullable non-Unicode
            // string capped at 50 characters. The audit user names are capped at 15. All three
            // date columns are nullable, so a row that was never deleted leaves FechaEliminacion
            // empty.
            CreateTable(
                "CONT.CabeceraCamposInformacionAdicional",
                c => new
                    {
                        IdCabeceraCamposInformacionAdicional = c.Long(nullable: false, identity: true),
                        IdCamposInformacionAdicional = c.Long(nullable: false),
                        IdCabecera = c.Long(nullable: false),
                        IdTipoDocumento = c.Long(nullable: false),
                        ContenidoInformacionAdicional_1 = c.String(),
                        ContenidoInformacionAdicional_2 = c.String(),
                        ContenidoInformacionAdicional_3 = c.String(),
                        ContenidoInformacionAdicional_4 = c.String(),
                        ContenidoInformacionAdicional_5 = c.String(),
                        ContenidoInformacionAdicional_6 = c.String(),
                        ContenidoInformacionAdicional_7 = c.String(),
                        ContenidoInformacionAdicional_8 = c.String(),
                        ContenidoInformacionAdicional_9 = c.String(),
                        ContenidoInformacionAdicional_10 = c.String(),
                        Aplica = c.String(maxLength: 50, unicode: false),
                        IndicadorRequerido = c.String(maxLength: 50, unicode: false),
                        EsEstandar = c.String(maxLength: 50, unicode: false),
                        LongitudMáxima = c.String(maxLength: 50, unicode: false),
                        VariablesValoresPosibles = c.String(maxLength: 50, unicode: false),
                        ValoresDefecto = c.String(maxLength: 50, unicode: false),
                        NotaValoresPerimitidos = c.String(maxLength: 50, unicode: false),
                        ValorDelIndicador = c.String(maxLength: 50, unicode: false),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(maxLength: 15, unicode: false),
                        FechaCreacion = c.DateTime(precision: 0),
                        UsuarioModificacion = c.String(maxLength: 15, unicode: false),
                        FechaModificacion = c.DateTime(precision: 0),
                        UsuarioEliminacion = c.String(maxLength: 15, unicode: false),
                        FechaEliminacion = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.IdCabeceraCamposInformacionAdicional)
                .ForeignKey("CONT.CamposInformacionAdicional", t => t.IdCamposInformacionAdicional)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumento)
                .Index(t => t.IdCamposInformacionAdicional)
                .Index(t => t.IdTipoDocumento);
            
            // This definition table has the same flag, limit and audit columns as the header table
            // and adds TextoIndicador. Its NombreInformacionAdicional_1 to _10 columns use the
            // same suffixes as the header's content columns. IdEmpresa ties each definition to one
            // CAT.Empresa row, and that column is also indexed.
            CreateTable(
                "CONT.CamposInformacionAdicional",
                c => new
                    {
                        IdCamposInformacionAdicional = c.Long(nullable: false, identity: true),
                        IdEmpresa = c.Long(nullable: false),
                        IdTipoDocumento = c.Long(nullable: false),
                        NombreInformacionAdicional_1 = c.String(),
                        NombreInformacionAdicional_2 = c.String(),
                        NombreInformacionAdicional_3 = c.String(),
                        NombreInformacionAdicional_4 = c.String(),
                        NombreInformacionAdicional_5 = c.String(),
                        NombreInformacionAdicional_6 = c.String(),
                        NombreInformacionAdicional_7 = c.String(),
                        NombreInformacionAdicional_8 = c.String(),
                        NombreInformacionAdicional_9 = c.String(),
                        NombreInformacionAdicional_10 = c.String(),
                        TextoIndicador = c.String(maxLength: 50, unicode: false),
                        Aplica = c.String(maxLength: 50, unicode: false),
                        IndicadorRequerido = c.String(maxLength: 50, unicode: false),
                        EsEstandar = c.String(maxLength: 50, unicode: false),
                        LongitudMáxima = c.String(maxLength: 50, unicode: false),
                        VariablesValoresPosibles = c.String(maxLength: 50, unicode: false),
                        ValoresDefecto = c.String(maxLength: 50, unicode: false),
                        NotaValoresPerimitidos = c.String(maxLength: 50, unicode: false),
                        ValorDelIndicador = c.String(maxLength: 50, unicode: false),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(maxLength: 15, unicode: false),
                        FechaCreacion = c.DateTime(precision: 0),
                        UsuarioModificacion = c.String(maxLength: 15, unicode: false),
                        FechaModificacion = c.DateTime(precision: 0),
                        UsuarioEliminacion = c.String(maxLength: 15, unicode: false),
                        FechaEliminacion = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.IdCamposInformacionAdicional)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .ForeignKey("CAT.TipoDocumento", t => t.IdTipoDocumento)
                .Index(t => t.IdEmpresa)
                .Index(t => t.IdTipoDocumento);
            
        }
        
        /// <summary>
        /// Reverses Up. A table cannot be dropped while a foreign key still references it, so every
        /// constraint into or out of the two tables is removed before either DropTable runs.
        /// </summary>
        public override void Down()
        {
            // The header table's two constraints go first, including the one into
            // CONT.CamposInformacionAdicional; removing it is what later lets the definition table
            // be dropped before the header table.
            DropForeignKey("CONT.CabeceraCamposInformacionAdicional", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.CabeceraCamposInformacionAdicional", "IdCamposInformacionAdicional", "CONT.CamposInformacionAdicional");
            DropForeignKey("CONT.CamposInformacionAdicional", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.CamposInformacionAdicional", "IdEmpresa", "CAT.Empresa");
            // Each index is found by table and column list, from which the default index name is
            // derived, so the column must match the one in the corresponding Index call in Up.
            DropIndex("CONT.CamposInformacionAdicional", new[] { "IdTipoDocumento" });
            DropIndex("CONT.CamposInformacionAdicional", new[] { "IdEmpresa" });
            DropIndex("CONT.CabeceraCamposInformacionAdicional", new[] { "IdTipoDocumento" });
            DropIndex("CONT.CabeceraCamposInformacionAdicional", new[] { "IdCamposInformacionAdicional" });
            // The definition table can be dropped first because the header table's foreign key to
            // it was already removed above.
            DropTable("CONT.CamposInformacionAdicional");
            DropTable("CONT.CabeceraCamposInformacionAdicional");
        }
    }
}
