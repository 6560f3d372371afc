/*
 * Up creates the standalone CAT.MensajeArchivoNotificacion table, keyed by an identity
 * IdMensajeNotificacion, with text columns, a required Activo flag and audit columns. Down drops
 * it again.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000091 : DbMigration
    {
        public override void Up()
        {
            // Unlike CAT.SustentoTributario, FechaCreacion is nullable here, so a row can be
            // inserted without a creation date. ActivarMensaje is a string while Activo is a
            // boolean.
            CreateTable(
                "CAT.MensajeArchivoNotificacion",
                c => new
                    {
                        IdMensajeNotificacion = c.Long(nullable: false, identity: true),
                        Ambiente = c.String(),
                        RutaArchivo = c.String(),
                        ActivarMensaje = c.String(),
                        IdMensaje = c.String(),
                        Mensaje = c.String(),
                        Modulo = c.String(),
                        TipoMensaje = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdMensajeNotificacion);
        }
        
        public override void Down()
        {
            // No foreign key points to or from this table, so it is dropped in one step without
            // first removing constraints or indexes.
            DropTable("CAT.MensajeArchivoNotificacion");
        }
    }
}
