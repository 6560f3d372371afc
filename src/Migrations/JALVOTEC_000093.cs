/*
 * Adds seven required decimal columns to COM.FacturaCompraCabeceraTexto on upgrade: MontoICE plus
 * six RetencionNNIVA columns. It removes the same seven on downgrade. Up and Down must name the
 * same columns so a rollback restores the earlier table shape.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000093 : DbMigration
    {
        public override void Up()
        {
            // Precision 18 with scale 2 allows 16 digits before the point and 2 after, so 1234.56
            // fits but 1234.567 cannot be stored exactly.
            AddColumn("COM.FacturaCompraCabeceraTexto", "MontoICE", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            // Each Retencion column is a separate NOT NULL amount.
            AddColumn("COM.FacturaCompraCabeceraTexto", "Retencion10IVA", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("COM.FacturaCompraCabeceraTexto", "Retencion20IVA", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("COM.FacturaCompraCabeceraTexto", "Retencion30IVA", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("COM.FacturaCompraCabeceraTexto", "Retencion50IVA", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("COM.FacturaCompraCabeceraTexto", "Retencion70IVA", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AddColumn("COM.FacturaCompraCabeceraTexto", "Retencion100IVA", c => c.Decimal(nullable: false, precision: 18, scale: 2));
        }
        
        /// <summary>
        /// Drops the columns in the reverse of the order Up added them; any values stored in them
        /// are lost.
        /// </summary>
        public override void Down()
        {
            DropColumn("COM.FacturaCompraCabeceraTexto", "Retencion100IVA");
            DropColumn("COM.FacturaCompraCabeceraTexto", "Retencion70IVA");
            DropColumn("COM.FacturaCompraCabeceraTexto", "Retencion50IVA");
            DropColumn("COM.FacturaCompraCabeceraTexto", "Retencion30IVA");
            DropColumn("COM.FacturaCompraCabeceraTexto", "Retencion20IVA");
            DropColumn("COM.FacturaCompraCabeceraTexto", "Retencion10IVA");
            DropColumn("COM.FacturaCompraCabeceraTexto", "MontoICE");
        }
    }
}
