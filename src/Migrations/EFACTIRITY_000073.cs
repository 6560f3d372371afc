/*
 * Adds the nullable, non-Unicode column ResolucionContribuyenteEspecial, at most 100 characters,
 * to CAT.Empresa on upgrade and removes it on downgrade.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class EFACTIRITY_000073 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CAT.Empresa", "ResolucionContribuyenteEspecial", c => c.String(maxLength: 100, unicode: false));
        }
        
        public override void Down()
        {
            // Any values stored in the column are lost.
            DropColumn("CAT.Empresa", "ResolucionContribuyenteEspecial");
        }
    }
}
