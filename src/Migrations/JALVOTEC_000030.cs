/*
 * Links CONT.DocumentoCabecera to CAT.Impuesto through a new nullable IdImpuestoOrdenFacturacion
 * column with its own index and foreign key.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000030 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONT.DocumentoCabecera", "IdImpuestoOrdenFacturacion", c => c.Long());
            CreateIndex("CONT.DocumentoCabecera", "IdImpuestoOrdenFacturacion");
            // The column is nullable, so existing rows left at NULL still satisfy this constraint.
            AddForeignKey("CONT.DocumentoCabecera", "IdImpuestoOrdenFacturacion", "CAT.Impuesto", "IdImpuesto");
        }
        
        public override void Down()
        {
            // Down runs in reverse: the foreign key and index depend on the column and must go
            // before it is dropped.
            DropForeignKey("CONT.DocumentoCabecera", "IdImpuestoOrdenFacturacion", "CAT.Impuesto");
            DropIndex("CONT.DocumentoCabecera", new[] { "IdImpuestoOrdenFacturacion" });
            DropColumn("CONT.DocumentoCabecera", "IdImpuestoOrdenFacturacion");
        }
    }
}
