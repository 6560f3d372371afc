namespace AgricolaData.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000050 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000050));
        
        string IMigrationMetadata.Id
        {
            get { return "202210200415399_JALVOTEC_00.00.50"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            CreateTable(
                "CONT.DocumentoGuiaRemisionDetalle",
                c => new
                    {
                        IdDocumentoGuiaRemisionDetalle = c.Long(nullable: false, identity: true),
                        IdDocumentoGuiaRemisionCabecera = c.Long(nullable: false),
                        IdProducto = c.Long(),
                        IdUnidadMedida = c.Long(nullable: false),
                        Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Descripcion = c.String(),
                        CodigoPrincipal = c.String(),
                        CodigoAuxiliar = c.String(),
                        Operador01 = c.String(),
                        Operador02 = c.String(),
                        Operador03 = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdDocumentoGuiaRemisionDetalle)
                .ForeignKey("CONT.DocumentoGuiaRemisionCabecera", t => t.IdDocumentoGuiaRemisionCabecera)
                .ForeignKey("CAT.Producto", t => t.IdProducto)
                .ForeignKey("CAT.UnidadMedida", t => t.IdUnidadMedida)
                .Index(t => t.IdDocumentoGuiaRemisionCabecera)
                .Index(t => t.IdProducto)
                .Index(t => t.IdUnidadMedida);
            
        }
        
        public override void Down()
        {
            DropForeignKey("CONT.DocumentoGuiaRemisionDetalle", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CONT.DocumentoGuiaRemisionDetalle", "IdProducto", "CAT.Producto");
            DropForeignKey("CONT.DocumentoGuiaRemisionDetalle", "IdDocumentoGuiaRemisionCabecera", "CONT.DocumentoGuiaRemisionCabecera");
            DropIndex("CONT.DocumentoGuiaRemisionDetalle", new[] { "IdUnidadMedida" });
            DropIndex("CONT.DocumentoGuiaRemisionDetalle", new[] { "IdProducto" });
            DropIndex("CONT.DocumentoGuiaRemisionDetalle", new[] { "IdDocumentoGuiaRemisionCabecera" });
            DropTable("CONT.DocumentoGuiaRemisionDetalle");
        }
    }
}
