/*
 * Makes a product's category and unit of measure nullable and ties each product to an article type
 * through a new required foreign key; Down reverses it.
 */
namespace AgricolaData.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000005 : DbMigration
    {
        public override void Up()
        {
            // Indexes on both columns go first since SQL Server cannot alter an indexed column;
            // they are rebuilt after the change.
            DropIndex("CAT.Producto", new[] { "IdCategoria" });
            DropIndex("CAT.Producto", new[] { "IdUnidadMedida" });
            AddColumn("CAT.Producto", "IdTipoArticulo", c => c.Long(nullable: false));
            AlterColumn("CAT.Producto", "IdCategoria", c => c.Long());
            AlterColumn("CAT.Producto", "IdUnidadMedida", c => c.Long());
            CreateIndex("CAT.Producto", "IdCategoria");
            CreateIndex("CAT.Producto", "IdUnidadMedida");
            CreateIndex("CAT.Producto", "IdTipoArticulo");
            // Added last, once the column and its index exist.
            AddForeignKey("CAT.Producto", "IdTipoArticulo", "CAT.TipoArticulo", "IdTipoArticulo");
        }
        
        public override void Down()
        {
            // The key is dropped before its index and column, reversing Up.
            DropForeignKey("CAT.Producto", "IdTipoArticulo", "CAT.TipoArticulo");
            DropIndex("CAT.Producto", new[] { "IdTipoArticulo" });
            DropIndex("CAT.Producto", new[] { "IdUnidadMedida" });
            DropIndex("CAT.Producto", new[] { "IdCategoria" });
            // Reverting requires every row to hold a value in both columns.
            AlterColumn("CAT.Producto", "IdUnidadMedida", c => c.Long(nullable: false));
            AlterColumn("CAT.Producto", "IdCategoria", c => c.Long(nullable: false));
            DropColumn("CAT.Producto", "IdTipoArticulo");
            CreateIndex("CAT.Producto", "IdUnidadMedida");
            CreateIndex("CAT.Producto", "IdCategoria");
        }
    }
}
