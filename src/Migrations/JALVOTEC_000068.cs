/*
 * Adds two text columns, SRICodigo and SRICodigoPorcentaje, each at most two characters long, to
 * CAT.Impuesto; Down drops them again.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000068 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CAT.Impuesto", "SRICodigo", c => c.String(maxLength: 2));
            AddColumn("CAT.Impuesto", "SRICodigoPorcentaje", c => c.String(maxLength: 2));
        }
        
        public override void Down()
        {
            // Columns are dropped in the reverse of the order Up added them.
            DropColumn("CAT.Impuesto", "SRICodigoPorcentaje");
            DropColumn("CAT.Impuesto", "SRICodigo");
        }
    }
}
