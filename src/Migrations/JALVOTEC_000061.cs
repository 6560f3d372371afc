namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000061 : DbMigration
    {
        public override void Up()
        {
            // Only the key and Activo are required. CodigoError has no unique index, so the same code
            // can appear more than once.
            CreateTable(
                "CAT.ErroresAdvertenciaSri",
                c => new
                    {
                        IdErroresAdvertenciaSri = c.Long(nullable: false, identity: true),
                        Identificador = c.String(),
                        CodigoError = c.String(),
                        Mensaje = c.String(),
                        Descripcion = c.String(),
                        MotivoError = c.String(),
                        ValidacionRecepcionAutorizacion = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdErroresAdvertenciaSri);
            
        }
        
        public override void Down()
        {
            // Rolling back drops the whole catalogue, including every row marked inactive.
            DropTable("CAT.ErroresAdvertenciaSri");
        }
    }
}
