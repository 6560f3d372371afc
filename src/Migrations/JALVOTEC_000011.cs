/*
 * Adds a nullable user reference to document headers, with no index or foreign key; Down drops the
 * column.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000011 : DbMigration
    {
        public override void Up()
        {
            AddColumn("CONT.DocumentoCabecera", "IdUsuario", c => c.Long());
        }
        
        public override void Down()
        {
            DropColumn("CONT.DocumentoCabecera", "IdUsuario");
        }
    }
}
