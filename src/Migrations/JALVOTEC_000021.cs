namespace AgricolaData.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class JALVOTEC_000021 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        private readonly global::System.Resources.ResourceManager Resources;
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202208061640439_JALVOTEC_00.00.21"; }
        }
        
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public JALVOTEC_000021()
        {
            Resources = new global::System.Resources.ResourceManager(typeof(JALVOTEC_000021));
        }
        
        public override void Up()
        {
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubtotal", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevIvatotal", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubtotal0", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevTotal", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubtotal12", c => c.Decimal(precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalNoIva", c => c.Decimal(precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalExcento", c => c.Decimal(precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubSinImpuesto", c => c.Decimal(precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoCabecera", "PorcentajeDescuento", c => c.Decimal(precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoDetalle", "Precio", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoDetalle", "Descuento", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoDetalle", "SubTotal", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoDetalle", "Total", c => c.Decimal(nullable: false, precision: 20, scale: 6));
            AlterColumn("CONT.DocumentoDetalle", "ValorDescuento", c => c.Decimal(precision: 20, scale: 6));
        }
        
        public override void Down()
        {
            AlterColumn("CONT.DocumentoDetalle", "ValorDescuento", c => c.Decimal(precision: 18, scale: 2));
            AlterColumn("CONT.DocumentoDetalle", "Total", c => c.Decimal(nullable: false, precision: 20, scale: 4));
            AlterColumn("CONT.DocumentoDetalle", "SubTotal", c => c.Decimal(nullable: false, precision: 20, scale: 4));
            AlterColumn("CONT.DocumentoDetalle", "Descuento", c => c.Decimal(nullable: false, precision: 20, scale: 4));
            AlterColumn("CONT.DocumentoDetalle", "Precio", c => c.Decimal(nullable: false, precision: 20, scale: 4));
            AlterColumn("CONT.DocumentoCabecera", "PorcentajeDescuento", c => c.Decimal(precision: 18, scale: 2));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubSinImpuesto", c => c.Decimal(precision: 18, scale: 2));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalExcento", c => c.Decimal(precision: 18, scale: 2));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalNoIva", c => c.Decimal(precision: 18, scale: 2));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubtotal12", c => c.Decimal(precision: 18, scale: 2));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevTotal", c => c.Decimal(nullable: false, precision: 20, scale: 4));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubtotal0", c => c.Decimal(nullable: false, precision: 20, scale: 4));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevIvatotal", c => c.Decimal(nullable: false, precision: 20, scale: 4));
            AlterColumn("CONT.DocumentoCabecera", "ComprobantevSubtotal", c => c.Decimal(nullable: false, precision: 20, scale: 4));
        }
    }
}
