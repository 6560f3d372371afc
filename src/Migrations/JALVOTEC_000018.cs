/*
 * Adds a nullable discount percentage to document headers and a nullable discount amount to detail
 * lines, both decimal(18,2).
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000018 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONT.DocumentoCabecera", "PorcentajeDescuento", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("CONT.DocumentoDetalle", "ValorDescuento", c => c.Decimal(precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            // The two columns are on separate tables with no constraint between them, so each drop
            // stands alone.
            DropColumn("CONT.DocumentoDetalle", "ValorDescuento");
            DropColumn("CONT.DocumentoCabecera", "PorcentajeDescuento");
        }
    }
}
