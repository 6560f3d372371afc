namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000069 : DbMigration
    {
        public override void Up()
        {
            // Precision 18, scale 2 allows at most 16 integer digits, e.g. 9999999999999999.99.
            // Both columns are nullable, so existing headers read NULL rather than zero.
            AddColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalIva8", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalIva14", c => c.Decimal(precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            // Runs in reverse order of Up, and stored subtotals are lost.
            DropColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalIva14");
            DropColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalIva8");
        }
    }
}
