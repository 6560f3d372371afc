/*
 * Adds a nullable IdNotaDebitoCabecera column to FAC.TbrutasXml without index or foreign key; Down
 * drops it with its stored values.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000087 : DbMigration
    {
        public override void Up()
        {
            AddColumn("FAC.TbrutasXml", "IdNotaDebitoCabecera", c => c.Long());
        }
        
        public override void Down()
        {
            DropColumn("FAC.TbrutasXml", "IdNotaDebitoCabecera");
        }
    }
}
