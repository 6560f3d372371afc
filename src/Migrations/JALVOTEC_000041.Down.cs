namespace AgricolaData.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class JALVOTEC_000041 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(JALVOTEC_000041));
        
        string IMigrationMetadata.Id
        {
            get { return "202209300207553_JALVOTEC_00.00.41"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Down()
        {
            DropForeignKey("CONT.DocumentoCabeceraLiquidacion", "IdTipoDocumento", "CAT.TipoDocumento");
            DropForeignKey("CONT.DocumentoCabeceraLiquidacion", "IdRegimen", "CAT.Regimen");
            DropForeignKey("CONT.DocumentoCabeceraLiquidacion", "IdPuntoVenta", "CONF.PuntoVenta");
            DropForeignKey("CONT.DocumentoCabeceraLiquidacion", "IdPersonaReceptor", "CONF.Persona");
            DropForeignKey("CONT.DocumentoCabeceraLiquidacion", "IdPersona", "CONF.Persona");
            DropForeignKey("CONT.DocumentoCabeceraLiquidacion", "IdImpuestoOrdenFacturacion", "CAT.Impuesto");
            DropForeignKey("CONT.DocumentoCabeceraLiquidacion", "IdFormaPago", "CAT.FormaPago");
            DropForeignKey("CONT.DocumentoCabeceraLiquidacion", "IdEstablecimiento", "CONF.Establecimiento");
            DropForeignKey("CONT.DocumentoCabeceraLiquidacion", "IdEmpresaReceptora", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoCabeceraLiquidacion", "IdEmpresa", "CAT.Empresa");
            DropForeignKey("CONT.DocumentoDetalleLiquidacion", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CONT.DocumentoDetalleLiquidacion", "IdProducto", "CAT.Producto");
            DropForeignKey("CONT.DocumentoDetalleLiquidacion", "IdDocumentoCabeceraLiquidacion", "CONT.DocumentoCabeceraLiquidacion");
            DropIndex("CONT.DocumentoDetalleLiquidacion", new[] { "IdUnidadMedida" });
            DropIndex("CONT.DocumentoDetalleLiquidacion", new[] { "IdProducto" });
            DropIndex("CONT.DocumentoDetalleLiquidacion", new[] { "IdDocumentoCabeceraLiquidacion" });
            DropIndex("CONT.DocumentoCabeceraLiquidacion", new[] { "IdImpuestoOrdenFacturacion" });
            DropIndex("CONT.DocumentoCabeceraLiquidacion", new[] { "IdEmpresaReceptora" });
            DropIndex("CONT.DocumentoCabeceraLiquidacion", new[] { "IdPersonaReceptor" });
            DropIndex("CONT.DocumentoCabeceraLiquidacion", new[] { "IdRegimen" });
            DropIndex("CONT.DocumentoCabeceraLiquidacion", new[] { "IdFormaPago" });
            DropIndex("CONT.DocumentoCabeceraLiquidacion", new[] { "IdPersona" });
            DropIndex("CONT.DocumentoCabeceraLiquidacion", new[] { "IdPuntoVenta" });
            DropIndex("CONT.DocumentoCabeceraLiquidacion", new[] { "IdEstablecimiento" });
            DropIndex("CONT.DocumentoCabeceraLiquidacion", new[] { "IdEmpresa" });
            DropIndex("CONT.DocumentoCabeceraLiquidacion", new[] { "IdTipoDocumento" });
            DropTable("CONT.DocumentoDetalleLiquidacion");
            DropTable("CONT.DocumentoCabeceraLiquidacion");
        }
    }
}
