/*
 * Adds ClavePortalSRI to CAT.Empresa on upgrade and drops it, with its stored values, on
 * downgrade.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000074 : DbMigration
    {
        public override void Up()
        {
            // Nullable, non-Unicode, at most 200 characters.
            AddColumn("CAT.Empresa", "ClavePortalSRI", c => c.String(maxLength: 200, unicode: false));
        }
        
        public override void Down()
        {
            DropColumn("CAT.Empresa", "ClavePortalSRI");
        }
    }
}
