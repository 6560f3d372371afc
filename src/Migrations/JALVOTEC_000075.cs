/*
 * Gives CAT.PorcentajeCodigoRetencion an optional AplicaDesde–AplicaHasta date range; both columns
 * are nullable, and the database does not check that one precedes the other.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000075 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CAT.PorcentajeCodigoRetencion", "AplicaDesde", c => c.DateTime());
            AddColumn("CAT.PorcentajeCodigoRetencion", "AplicaHasta", c => c.DateTime());
        }
        
        public override void Down()
        {
            // Columns are dropped in the reverse order of Up.
            DropColumn("CAT.PorcentajeCodigoRetencion", "AplicaHasta");
            DropColumn("CAT.PorcentajeCodigoRetencion", "AplicaDesde");
        }
    }
}
