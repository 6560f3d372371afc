/*
 * Creates a detail table of receipts linked to a reimbursement invoice header and to a tax catalog
 * row, and removes it on rollback. Up builds the table, its primary key, both foreign keys and
 * their indexes in one fluent chain. Down undoes that work in reverse order, constraints first and
 * the table last.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000081 : DbMigration
    {
        public override void Up()
        {
            // Both reference columns are non-nullable, so each row needs an existing header and
            // tax row. The two money columns are decimal(20,6), which allows 14 integer digits and
            // 6 decimals, e.g. 12345678901234.123456. The percentage is kept as text, and the
            // creation, modification and deletion audit columns may be null.
            CreateTable(
                "CONT.DocumentoFacturaReembolsoDetalleComprobante",
                c => new
                    {
                        IdDocumentoFacturaReembolsoDetalleComprobante = c.Long(nullable: false, identity: true),
                        IdDocumentoFacturaReembolsoCabecera = c.Long(nullable: false),
                        Comprobante = c.String(),
                        CodigoDocumento = c.String(),
                        CodigoImpuestoIR = c.String(),
                        porcentajeIR = c.String(),
                        IdImpuesto = c.Long(nullable: false),
                        BaseImponible = c.Decimal(nullable: false, precision: 20, scale: 6),
                        TotalImpuestoReembolso = c.Decimal(nullable: false, precision: 20, scale: 6),
                        DetalleDocumento = c.String(),
                        codEstablecimiento = c.String(),
                        Activo = c.Boolean(nullable: false),
                        UsuarioCreacion = c.String(),
                        FechaCreacion = c.DateTime(),
                        UsuarioModificacion = c.String(),
                        FechaModificacion = c.DateTime(),
                        UsuarioEliminacion = c.String(),
                        FechaEliminacion = c.DateTime(),
                    })
                .PrimaryKey(t => t.IdDocumentoFacturaReembolsoDetalleComprobante)
                .ForeignKey("CONT.DocumentoFacturaReembolso", t => t.IdDocumentoFacturaReembolsoCabecera)
                .ForeignKey("CAT.Impuesto", t => t.IdImpuesto)
                .Index(t => t.IdDocumentoFacturaReembolsoCabecera)
                .Index(t => t.IdImpuesto);
            
        }
        
        public override void Down()
        {
            // The constraints are removed before the indexes on the same columns, which reverses
            // the order Up added them.
            DropForeignKey("CONT.DocumentoFacturaReembolsoDetalleComprobante", "IdImpuesto", "CAT.Impuesto");
            DropForeignKey("CONT.DocumentoFacturaReembolsoDetalleComprobante", "IdDocumentoFacturaReembolsoCabecera", "CONT.DocumentoFacturaReembolso");
            DropIndex("CONT.DocumentoFacturaReembolsoDetalleComprobante", new[] { "IdImpuesto" });
            DropIndex("CONT.DocumentoFacturaReembolsoDetalleComprobante", new[] { "IdDocumentoFacturaReembolsoCabecera" });
            DropTable("CONT.DocumentoFacturaReembolsoDetalleComprobante");
        }
    }
}
