namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000047 : DbMigration
    {
        public override void Up()
        {
            // Both columns are nullable, so withholding documents already stored get null for
            // them.
            AddColumn("CONT.DocumentoCabeceraRetencion", "PeriodoFiscal", c => c.String());
            AddColumn("CONT.DocumentoCabeceraRetencion", "FechaAutorizacion", c => c.DateTime());
        }
        
        public override void Down()
        {
            // Dropped in reverse order of Up.
            DropColumn("CONT.DocumentoCabeceraRetencion", "FechaAutorizacion");
            DropColumn("CONT.DocumentoCabeceraRetencion", "PeriodoFiscal");
        }
    }
}
