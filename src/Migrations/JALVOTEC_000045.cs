/*
 * Adds a catalog of identification types and ties each person row to at most one of them through
 * an optional foreign key; Down reverses Up step by step in the opposite order.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000045 : DbMigration
    {
        public override void Up()
        {
            // The table is created first because the foreign key added below must reference an
            // existing primary key.
            CreateTable(
                "CAT.TipoIdentificacion",
                c => new
                    {
                        IdTipoIdentificacion = c.Long(nullable: false, identity: true),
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
                .PrimaryKey(t => t.IdTipoIdentificacion);
            
            // Nullable, so person rows already stored get null and need no type.
            AddColumn("CONF.Persona", "IdTipoIdentificacion", c => c.Long());
            CreateIndex("CONF.Persona", "IdTipoIdentificacion");
            AddForeignKey("CONF.Persona", "IdTipoIdentificacion", "CAT.TipoIdentificacion", "IdTipoIdentificacion");
        }
        
        public override void Down()
        {
            // The key goes before the index and column it uses, and the table goes last, once
            // nothing references it.
            DropForeignKey("CONF.Persona", "IdTipoIdentificacion", "CAT.TipoIdentificacion");
            DropIndex("CONF.Persona", new[] { "IdTipoIdentificacion" });
            DropColumn("CONF.Persona", "IdTipoIdentificacion");
            DropTable("CAT.TipoIdentificacion");
        }
    }
}
