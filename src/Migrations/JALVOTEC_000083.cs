/*
 * Adds a nullable long column to FAC.TbrutasXml for a reimbursement header id, with no foreign key
 * or index, so existing rows receive null.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000083 : DbMigration
    {
        public override void Up()
        {
            AddColumn("FAC.TbrutasXml", "IdDocumentoFacturaReembolsoCabecera", c => c.Long());
        }
        
        public override void Down()
        {
            DropColumn("FAC.TbrutasXml", "IdDocumentoFacturaReembolsoCabecera");
        }
    }
}
