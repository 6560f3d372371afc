/*
 * Entity Framework 6 code-based migration that adds the CONT.NotaDebitoDetalle table and removes
 * it again on rollback. Up creates the table with an identity key, three foreign keys and an index
 * on each foreign-key column. Down undoes these in reverse order. The class is partial; its
 * metadata half supplies the migration Id and the resource-stored target model.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000088 : DbMigration
    {
        /// <summary>
        /// IdNotaDebitoCabecera and IdUnidadMedida are required, but IdProducto is nullable, so a
        /// detail line can exist without a product. Cantidad allows 2 decimals (18,2), while the
        /// money columns keep 6 (20,6, e.g. 12.345678).
        /// </summary>
        public override void Up()
        {
            // No cascadeDelete argument is passed to ForeignKey, so EF6 creates these constraints
            // without cascading deletes from the header, product or unit tables.
            CreateTable(
                "CONT.NotaDebitoDetalle",
                c => new
                    {
                        IdNotaDebitoDetalle = c.Long(nullable: false, identity: true),
                        IdNotaDebitoCabecera = c.Long(nullable: false),
                        IdProducto = c.Long(),
                        Cantidad = c.Decimal(nullable: false, precision: 18, scale: 2),
                        IdUnidadMedida = c.Long(nullable: false),
                        Precio = c.Decimal(nullable: false, precision: 20, scale: 6),
                        IdRetenFuente = c.Long(),
                        IdRetenIva = c.Long(),
                        PorcentajeIVA = c.Long(),
                        ValorIVA = c.Long(),
                        Descuento = c.Decimal(nullable: false, precision: 20, scale: 6),
                        SubTotal = c.Decimal(nullable: false, precision: 20, scale: 6),
                        ClaveAcceso = c.String(),
                        Total = c.Decimal(nullable: false, precision: 20, scale: 6),
                        DetalleDocumento = c.String(),
                        ValorDescuento = c.Decimal(precision: 20, scale: 6),
                        MensajeError = c.String(),
                        FechaProcesado = c.DateTime(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdNotaDebitoDetalle)
                .ForeignKey("CONT.NotaDebitoCabecera", t => t.IdNotaDebitoCabecera)
                .ForeignKey("CAT.Producto", t => t.IdProducto)
                .ForeignKey("CAT.UnidadMedida", t => t.IdUnidadMedida)
                .Index(t => t.IdNotaDebitoCabecera)
                .Index(t => t.IdProducto)
                .Index(t => t.IdUnidadMedida);
            
        }
        
        /// <summary>
        /// Steps run in the reverse of Up: constraints first, then indexes, then the table.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("CONT.NotaDebitoDetalle", "IdUnidadMedida", "CAT.UnidadMedida");
            DropForeignKey("CONT.NotaDebitoDetalle", "IdProducto", "CAT.Producto");
            DropForeignKey("CONT.NotaDebitoDetalle", "IdNotaDebitoCabecera", "CONT.NotaDebitoCabecera");
            DropIndex("CONT.NotaDebitoDetalle", new[] { "IdUnidadMedida" });
            DropIndex("CONT.NotaDebitoDetalle", new[] { "IdProducto" });
            DropIndex("CONT.NotaDebitoDetalle", new[] { "IdNotaDebitoCabecera" });
            // Dropping the table discards every stored detail row. Rows in the referenced header,
            // product and unit tables stay as they are.
            DropTable("CONT.NotaDebitoDetalle");
        }
    }
}
