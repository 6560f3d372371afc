/*
 * Adds the CAT.GastosPersonales table and links COM.FacturaCompraCabeceraTexto rows to it through
 * a new nullable IdGastosPersonales column with an index and foreign key, while Down undoes each
 * step in reverse order.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000085 : DbMigration
    {
        public override void Up()
        {
            // IdGastosPersonales is an identity key the database assigns; only Activo and
            // FechaCreacion of the other columns are required on insert.
            CreateTable(
                "CAT.GastosPersonales",
                c => new
                    {
                        IdGastosPersonales = c.Long(nullable: false, identity: true),
                        NombreGastosPersonales = c.String(),
                        CodigoGastosPersonales = c.String(),
                        Descripcion = c.String(maxLength: 250, storeType: "nvarchar"),
                        NombreReferencia = c.String(maxLength: 250, storeType: "nvarchar"),
                        Activo = c.Boolean(nullable: false),
                        FechaCreacion = c.DateTime(nullable: false),
                        FechaModificacion = c.DateTime(),
                        FechaEliminacion = c.DateTime(),
                        UsuarioCreacion = c.String(),
                        UsuarioModificacion = c.String(),
                        UsuarioEliminacion = c.String(),
                        AdicionalInfo1 = c.String(maxLength: 250, storeType: "nvarchar"),
                        AdicionalInfo2 = c.String(maxLength: 250, storeType: "nvarchar"),
                        AdicionalInfo3 = c.String(maxLength: 250, storeType: "nvarchar"),
                    })
                .PrimaryKey(t => t.IdGastosPersonales);
            
            // c.Long() leaves the column nullable, so header rows existing before this migration
            // stay valid without a link.
            AddColumn("COM.FacturaCompraCabeceraTexto", "IdGastosPersonales", c => c.Long());
            CreateIndex("COM.FacturaCompraCabeceraTexto", "IdGastosPersonales");
            // The constraint needs the referenced table, which is why CreateTable runs first.
            AddForeignKey("COM.FacturaCompraCabeceraTexto", "IdGastosPersonales", "CAT.GastosPersonales", "IdGastosPersonales");
        }
        
        public override void Down()
        {
            // The constraint goes first since it blocks dropping both the column and the table;
            // dropping the column discards stored links.
            DropForeignKey("COM.FacturaCompraCabeceraTexto", "IdGastosPersonales", "CAT.GastosPersonales");
            DropIndex("COM.FacturaCompraCabeceraTexto", new[] { "IdGastosPersonales" });
            DropColumn("COM.FacturaCompraCabeceraTexto", "IdGastosPersonales");
            DropTable("CAT.GastosPersonales");
        }
    }
}
