/*
 * Extends the COM.FacturaCompraCabeceraTexto table with twenty-one optional columns and removes
 * them again on rollback. Up adds seventeen text columns, three decimal columns and one date
 * column, and Down drops the same twenty-one in reverse order. The metadata half of this partial
 * class completes it: its Id orders this step among the migrations, and its Target resource holds
 * the model snapshot after it. The migrations runner calls Up when applying this step and Down
 * when reverting it.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000094 : DbMigration
    {
        /// <summary>
        /// No nullable argument is passed, so every added column allows NULL. Existing rows
        /// therefore just receive NULL and need no default value. The string columns get no
        /// maxLength here, so no length limit is set on them.
        /// </summary>
        public override void Up()
        {
            AddColumn("COM.FacturaCompraCabeceraTexto", "PaisEfecPago", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "AplicConvDobTrib", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "PagExtSujRetNorLeg", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "PagoRegFis", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "FormaPago", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "CodRetAir", c => c.String());
            // Precision 18 and scale 2 keep two digits after the point and sixteen before it, so
            // the largest value these three columns can hold is 9999999999999999.99.
            AddColumn("COM.FacturaCompraCabeceraTexto", "BaseImpAir", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("COM.FacturaCompraCabeceraTexto", "PorcentajeAir", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("COM.FacturaCompraCabeceraTexto", "ValRetAir", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("COM.FacturaCompraCabeceraTexto", "NumCajBan", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "PrecCajBan", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "EstabRetencion1", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "PtoEmiRetencion1", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "SecRetencion1", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "AutRetencion1", c => c.String());
            // This is the only date column. Like the rest it is nullable, so a row without this
            // date stores NULL.
            AddColumn("COM.FacturaCompraCabeceraTexto", "FechaEmiRet1", c => c.DateTime());
            AddColumn("COM.FacturaCompraCabeceraTexto", "DocModificado", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "EstabModificado", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "PtoEmiModificado", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "SecModificado", c => c.String());
            AddColumn("COM.FacturaCompraCabeceraTexto", "AutModificado", c => c.String());
        }
        
        /// <summary>
        /// Dropping a column discards its data, so rolling back loses whatever was stored in these
        /// twenty-one fields. Reapplying Up brings them back only as empty NULL columns.
        /// </summary>
        public override void Down()
        {
            DropColumn("COM.FacturaCompraCabeceraTexto", "AutModificado");
            DropColumn("COM.FacturaCompraCabeceraTexto", "SecModificado");
            DropColumn("COM.FacturaCompraCabeceraTexto", "PtoEmiModificado");
            DropColumn("COM.FacturaCompraCabeceraTexto", "EstabModificado");
            DropColumn("COM.FacturaCompraCabeceraTexto", "DocModificado");
            DropColumn("COM.FacturaCompraCabeceraTexto", "FechaEmiRet1");
            DropColumn("COM.FacturaCompraCabeceraTexto", "AutRetencion1");
            DropColumn("COM.FacturaCompraCabeceraTexto", "SecRetencion1");
            DropColumn("COM.FacturaCompraCabeceraTexto", "PtoEmiRetencion1");
            DropColumn("COM.FacturaCompraCabeceraTexto", "EstabRetencion1");
            DropColumn("COM.FacturaCompraCabeceraTexto", "PrecCajBan");
            DropColumn("COM.FacturaCompraCabeceraTexto", "NumCajBan");
            DropColumn("COM.FacturaCompraCabeceraTexto", "ValRetAir");
            DropColumn("COM.FacturaCompraCabeceraTexto", "PorcentajeAir");
            DropColumn("COM.FacturaCompraCabeceraTexto", "BaseImpAir");
            DropColumn("COM.FacturaCompraCabeceraTexto", "CodRetAir");
            DropColumn("COM.FacturaCompraCabeceraTexto", "FormaPago");
            DropColumn("COM.FacturaCompraCabeceraTexto", "PagoRegFis");
            DropColumn("COM.FacturaCompraCabeceraTexto", "PagExtSujRetNorLeg");
            DropColumn("COM.FacturaCompraCabeceraTexto", "AplicConvDobTrib");
            DropColumn("COM.FacturaCompraCabeceraTexto", "PaisEfecPago");
        }
    }
}
