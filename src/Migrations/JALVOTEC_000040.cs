/*
 * Entity Framework migration that adds column IdNotaCreditoCabecera to table FAC.TbrutasXml, and
 * Down removes it again.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000040 : DbMigration
    {
        public override void Up()
        {
            // The column is a nullable long, so rows already in the table get NULL.
            AddColumn("FAC.TbrutasXml", "IdNotaCreditoCabecera", c => c.Long());
        }
        
        public override void Down()
        {
            DropColumn("FAC.TbrutasXml", "IdNotaCreditoCabecera");
        }
    }
}
