namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000047 : DbMigration
    {
        public override void Up()
        {
            // PeriodoFiscal is nullable, so withholding documents already stored get null for it.
            // FechaAutorizacion exists since JALVOTEC_000038 and becomes nullable.
            AddColumn("CONT.DocumentoCabeceraRetencion", "PeriodoFiscal", c => c.String());
            AlterColumn("CONT.DocumentoCabeceraRetencion", "FechaAutorizacion", c => c.DateTime());
        }
        
        public override void Down()
        {
            // Reverses Up in reverse order.
            AlterColumn("CONT.DocumentoCabeceraRetencion", "FechaAutorizacion", c => c.DateTime(nullable: false));
            DropColumn("CONT.DocumentoCabeceraRetencion", "PeriodoFiscal");
        }
    }
}
