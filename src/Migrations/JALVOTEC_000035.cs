namespace AgricolaData.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000035 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000035));
        
        string IMigrationMetadata.Id
        {
            get { return "202209050316216_JALVOTEC_00.00.35"; }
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
                "APP.ArchivoPersonas",
                c => new
                {
                    IdFilaArchivoPersona = c.Long(nullable: false, identity: true),
                    NombreArchivo = c.String(),
                    Extension = c.String(),
                    NombreFisico = c.String(),
                    Ruta = c.String(),
                    Tipo = c.String(),
                    Codigo = c.String(),
                    TipoTamano = c.String(),
                    Size = c.Long(nullable: false),
                    IsDefault = c.Boolean(nullable: false),
                    Observacion = c.String(),
                    FechaRegistro = c.DateTime(nullable: true),
                    UsuarioIngresoId = c.String(),
                    FechaModificacion = c.DateTime(nullable: true),
                    UsuarioModificacionId = c.String(),
                    FechaEliminacion = c.DateTime(nullable: true),
                    UsuarioEliminacionId = c.String(),
                    IdPersona = c.Long(nullable: false),
                    IdEmpresa = c.Long(nullable: false),
                })
                .PrimaryKey(t => t.IdFilaArchivoPersona)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .Index(t => t.IdEmpresa);
            
            CreateTable(
                "APP.ArchivoProductos",
                c => new
                {
                    IdFilaArchivoProducto = c.Long(nullable: false, identity: true),
                    NombreArchivo = c.String(),
                    Extension = c.String(),
                    NombreFisico = c.String(),
                    Ruta = c.String(),
                    Tipo = c.String(),
                    Codigo = c.String(),
                    TipoTamano = c.String(),
                    Size = c.Long(nullable: false),
                    IsDefault = c.Boolean(nullable: false),
                    Observacion = c.String(),
                    FechaRegistro = c.DateTime(nullable: true),
                    UsuarioIngresoId = c.String(),
                    FechaModificacion = c.DateTime(nullable: true),
                    UsuarioModificacionId = c.String(),
                    FechaEliminacion = c.DateTime(nullable: true),
                    UsuarioEliminacionId = c.String(),
                    IdProducto = c.Long(nullable: false),
                    IdEmpresa = c.Long(nullable: false),
                })
                .PrimaryKey(t => t.IdFilaArchivoProducto)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .Index(t => t.IdEmpresa);
            
            AddColumn("CAT.UnidadMedida", "IdEmpresa", c => c.Long(nullable: false));
            CreateIndex("CAT.UnidadMedida", "IdEmpresa");
            AddForeignKey("CAT.UnidadMedida", "IdEmpresa", "CAT.Empresa", "IdEmpresa");
        }
        
        public override void Down()
        {
            DropForeignKey("CAT.UnidadMedida", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("APP.ArchivoProductos", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("APP.ArchivoPersonas", "IdEmpresa", "CAT.Empresa");
            DropIndex("CAT.UnidadMedida", new[] { "IdEmpresa" });
            DropIndex("APP.ArchivoProductos", new[] { "IdEmpresa" });
            DropIndex("APP.ArchivoPersonas", new[] { "IdEmpresa" });
            DropColumn("CAT.UnidadMedida", "IdEmpresa");
            DropTable("APP.ArchivoProductos");
            DropTable("APP.ArchivoPersonas");
        }
    }
}
