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
                    Tipopersona = c.String(),
                    RucCedula = c.String(),
                    RazonSocial = c.String(),
                    NombreComercial = c.String(),
                    Direccion = c.String(),
                    Telefono = c.String(),
                    Correo1 = c.String(),
                    Correo2 = c.String(),
                    NombreArchivo = c.String(),
                    Extension = c.String(),
                    NombreFisico = c.String(),
                    Ruta = c.String(),
                    Tipo = c.String(),
                    Codigo = c.String(),
                    TipoTamano = c.String(),
                    Observacion = c.String(),
                    Activo = c.Boolean(nullable: false),
                    FechaCreacion = c.DateTime(nullable: true),
                    UsuarioCreacion = c.String(),
                    FechaModificacion = c.DateTime(nullable: true),
                    UsuarioModificacion = c.String(),
                    FechaEliminacion = c.DateTime(nullable: true),
                    UsuarioEliminacion = c.String(),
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
                    Nombre = c.String(),
                    Precio = c.String(),
                    Impuesto = c.String(),
                    UnidadMedida = c.String(),
                    CodigoAuxiliar = c.String(),
                    NombreArchivo = c.String(),
                    Extension = c.String(),
                    NombreFisico = c.String(),
                    Ruta = c.String(),
                    Tipo = c.String(),
                    Codigo = c.String(),
                    TipoTamano = c.String(),
                    Observacion = c.String(),
                    Activo = c.Boolean(nullable: false),
                    FechaCreacion = c.DateTime(nullable: true),
                    UsuarioCreacion = c.String(),
                    FechaModificacion = c.DateTime(nullable: true),
                    UsuarioModificacion = c.String(),
                    FechaEliminacion = c.DateTime(nullable: true),
                    UsuarioEliminacion = c.String(),
                    IdEmpresa = c.Long(nullable: false),
                })
                .PrimaryKey(t => t.IdFilaArchivoProducto)
                .ForeignKey("CAT.Empresa", t => t.IdEmpresa)
                .Index(t => t.IdEmpresa);
            
            AddColumn("CAT.UnidadMedida", "IdEmpresa", c => c.Long());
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
