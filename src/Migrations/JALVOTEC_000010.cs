namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000010 : DbMigration
    {
        public override void Up()
        {
            // Existing headers get a default number of credit days. CodVendedor stays nullable.
            AddColumn("CONT.DocumentoCabecera", "DiasCredito", c => c.Long(nullable: false));
            AddColumn("CONT.DocumentoCabecera", "CodVendedor", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("CONT.DocumentoCabecera", "CodVendedor");
            DropColumn("CONT.DocumentoCabecera", "DiasCredito");
        }
    }
}
