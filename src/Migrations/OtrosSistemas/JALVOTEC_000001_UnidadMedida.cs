/*
 * Creates four standalone tables, UnidadMedida, Cliente, Marca and Sistema, and Down drops the
 * same four. Each table has an int identity ID as its primary key and a required long WIKID. Each
 * also has non-Unicode string columns and the same audit columns: a required FechaCreacion,
 * optional FechaModificacion and FechaEliminacion, and a required AuditoriaUsuarioId. No foreign
 * keys or indexes are declared, so Cliente's SistemaId, MarcaId and GrupoId and Marca's SistemaId
 * are plain int columns. The tables can therefore be created or dropped in any order.
 */
namespace AgricolaData.Migrations.OtrosSistemas
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000001_UnidadMedida : DbMigration
    {
        public override void Up()
        {
            // Every string column uses unicode: false, which maps to a non-Unicode string type
            // with no maximum length. No nullable argument is passed, so these string columns
            // accept null.
            CreateTable(
                "dbo.UnidadMedida",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        WIKID = c.Long(nullable: false),
                        Codigo = c.String(unicode: false),
                        Descripcion = c.String(unicode: false),
                        Nombre = c.String(unicode: false),
                        Estado = c.Boolean(nullable: false),
                        FechaCreacion = c.DateTime(nullable: false),
                        FechaModificacion = c.DateTime(),
                        FechaEliminacion = c.DateTime(),
                        AuditoriaUsuarioId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Cliente stores SistemaId, MarcaId and GrupoId as required ints with no constraint.
            // The database therefore accepts 0 or an id that has no matching row.
            CreateTable(
                "dbo.Cliente",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        WIKID = c.Long(nullable: false),
                        Codigo = c.String(unicode: false),
                        Nombre = c.String(unicode: false),
                        Descripcion = c.String(unicode: false),
                        SistemaId = c.Int(nullable: false),
                        Estado = c.Boolean(nullable: false),
                        Email = c.String(unicode: false),
                        SitioWeb = c.String(unicode: false),
                        Telefono = c.String(unicode: false),
                        MarcaId = c.Int(nullable: false),
                        GrupoId = c.Int(nullable: false),
                        FechaCreacion = c.DateTime(nullable: false),
                        FechaModificacion = c.DateTime(),
                        FechaEliminacion = c.DateTime(),
                        AuditoriaUsuarioId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Marca adds Logotipo as a nullable binary column, so a Marca row may have no
            // Logotipo.
            CreateTable(
                "dbo.Marca",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        WIKID = c.Long(nullable: false),
                        Codigo = c.String(unicode: false),
                        Nombre = c.String(unicode: false),
                        Descripcion = c.String(unicode: false),
                        SistemaId = c.Int(nullable: false),
                        Estado = c.Boolean(nullable: false),
                        Logotipo = c.Binary(),
                        FechaCreacion = c.DateTime(nullable: false),
                        FechaModificacion = c.DateTime(),
                        FechaEliminacion = c.DateTime(),
                        AuditoriaUsuarioId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Sistema has the same column set as UnidadMedida, and its Codigo is an ordinary
            // nullable string column.
            CreateTable(
                "dbo.Sistema",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        WIKID = c.Long(nullable: false),
                        Codigo = c.String(unicode: false),
                        Nombre = c.String(unicode: false),
                        Descripcion = c.String(unicode: false),
                        Estado = c.Boolean(nullable: false),
                        FechaCreacion = c.DateTime(nullable: false),
                        FechaModificacion = c.DateTime(),
                        FechaEliminacion = c.DateTime(),
                        AuditoriaUsuarioId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        /// <summary>
        /// Drops the tables in the reverse of their creation order. With no foreign keys between
        /// these tables, the order does not affect whether the drops succeed.
        /// </summary>
        public override void Down()
        {
            DropTable("dbo.Sistema");
            DropTable("dbo.Marca");
            DropTable("dbo.Cliente");
            DropTable("dbo.UnidadMedida");
        }
    }
}
