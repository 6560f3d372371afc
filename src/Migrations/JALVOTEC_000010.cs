namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000010 : DbMigration
    {
        public override void Up()
        {
            // Both are nullable, so existing headers get null credit days and seller code.
            AddColumn("CONT.DocumentoCabecera", "DiasCredito", c => c.Long());
            AddColumn("CONT.DocumentoCabecera", "CodVendedor", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("CONT.DocumentoCabecera", "CodVendedor");
            DropColumn("CONT.DocumentoCabecera", "DiasCredito");
        }
    }
}
