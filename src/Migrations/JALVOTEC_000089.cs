/*
 * Up creates the CAT.SustentoTributario table, with an identity key and creation, modification and
 * deletion audit columns. It then ties COM.FacturaCompraCabeceraTexto to that table through a new
 * IdSustentoTributario column, index and foreign key. Down undoes the same steps in reverse order.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000089 : DbMigration
    {
        public override void Up()
        {
            // The table is created first because the foreign key added at the end of Up must
            // reference an existing primary key.
            CreateTable(
                "CAT.SustentoTributario",
                c => new
                    {
                        IdSustentoTributario = c.Long(nullable: false, identity: true),
                        NombreSustentoTributario = c.String(),
                        CodigoSustentoTributario = c.String(),
                        Activo = c.Boolean(nullable: false),
                        FechaCreacion = c.DateTime(nullable: false),
                        FechaModificacion = c.DateTime(),
                        FechaEliminacion = c.DateTime(),
                        UsuarioCreacion = c.String(),
                        UsuarioModificacion = c.String(),
                        UsuarioEliminacion = c.String(),
                    })
                .PrimaryKey(t => t.IdSustentoTributario);
            
            // c.Long() without nullable: false gives a nullable column, so existing header rows
            // get null and need no matching catalog row.
            AddColumn("COM.FacturaCompraCabeceraTexto", "IdSustentoTributario", c => c.Long());
            CreateIndex("COM.FacturaCompraCabeceraTexto", "IdSustentoTributario");
            AddForeignKey("COM.FacturaCompraCabeceraTexto", "IdSustentoTributario", "CAT.SustentoTributario", "IdSustentoTributario");
        }
        
        public override void Down()
        {
            // The constraint goes first and the table last: the column cannot be dropped while the
            // key and index use it.
            DropForeignKey("COM.FacturaCompraCabeceraTexto", "IdSustentoTributario", "CAT.SustentoTributario");
            DropIndex("COM.FacturaCompraCabeceraTexto", new[] { "IdSustentoTributario" });
            DropColumn("COM.FacturaCompraCabeceraTexto", "IdSustentoTributario");
            DropTable("CAT.SustentoTributario");
        }
    }
}
