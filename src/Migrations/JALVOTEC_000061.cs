namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000061 : DbMigration
    {
        public override void Up()
        {
            // Only the key and Ignorar are required. Codigo has no unique index, so the same code
            // can appear more than once.
            CreateTable(
                "CAT.ErroresAdvertenciaSri",
                c => new
                    {
                        IdErroresAdvertenciaSri = c.Long(nullable: false, identity: true),
                        Identificador = c.String(),
                        Codigo = c.String(),
                        Mensaje = c.String(),
                        Descripcion = c.String(),
                        Ignorar = c.Boolean(nullable: false),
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
            // Rolling back drops the whole catalogue, including every row marked Ignorar.
            DropTable("CAT.ErroresAdvertenciaSri");
        }
    }
}
