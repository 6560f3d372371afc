namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000048 : DbMigration
    {
        public override void Up()
        {
            // Carrier catalog referenced by the delivery-note header of JALVOTEC_000049. Its
            // company and identification type columns come later, in JALVOTEC_000051 and
            // JALVOTEC_000057.
            CreateTable(
                "CAT.Transportista",
                c => new
                    {
                        IdTransportista = c.Long(nullable: false, identity: true),
                        RazonSocial = c.String(),
                        Identificacion = c.String(),
                        Correo = c.String(),
                        Matricula = c.String(),
                        Telefono = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdTransportista);
            
        }
        
        public override void Down()
        {
            // Every stored carrier is lost with the table.
            DropTable("CAT.Transportista");
        }
    }
}
