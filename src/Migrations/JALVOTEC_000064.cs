/*
 * Adds an optional boolean column ImpresionPos to CAT.Empresa on upgrade and drops it on rollback.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000064 : DbMigration
    {
        public override void Up()
        {
            // Being nullable, existing company rows start with null rather than false.
            AddColumn("CAT.Empresa", "ImpresionPos", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("CAT.Empresa", "ImpresionPos");
        }
    }
}
