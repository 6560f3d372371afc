/*
 * Adds four nullable subtotal columns to document headers. Each has 18 digits with 2 after the
 * point, and Down drops them in reverse order.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class JALVOTEC_000016 : DbMigration
    {
        public override void Up()
        {
            // Nullable, so headers saved before this migration read back null rather than zero for
            // these subtotals.
            AddColumn("CONT.DocumentoCabecera", "ComprobantevSubtotal12", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalNoIva", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalExcento", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("CONT.DocumentoCabecera", "ComprobantevSubSinImpuesto", c => c.Decimal(precision: 18, scale: 2));
        }
        
        public override void Down()
        {
            // No index or key refers to these columns, so each drop stands alone.
            DropColumn("CONT.DocumentoCabecera", "ComprobantevSubSinImpuesto");
            DropColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalExcento");
            DropColumn("CONT.DocumentoCabecera", "ComprobantevSubtotalNoIva");
            DropColumn("CONT.DocumentoCabecera", "ComprobantevSubtotal12");
        }
    }
}
