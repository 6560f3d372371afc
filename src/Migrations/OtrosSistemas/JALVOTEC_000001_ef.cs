namespace AgricolaData.Migrations.OtrosSistemas
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class JALVOTEC_000001_ef : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "dbo.j_t_cohort",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        code = c.String(),
                        label = c.String(),
                        active = c.Boolean(nullable: false),
                        rangeFrom = c.String(),
                        rangeTo = c.String(),
                        seuil = c.Long(),
                        pdv = c.String(),
                        profile = c.String(),
                        nextExec = c.DateTime(),
                        lastExec = c.DateTime(),
                        intervalUnit = c.String(),
                        intervalValue = c.Long(),
                        cible = c.String(),
                        nbRow = c.Long(),
                        segmentQueryTotal = c.String(),
                        onValidation = c.String(),
                        oncancel = c.String(),
                        status = c.String(),
                        validation_date = c.DateTime(),
                        validation_user = c.Long(nullable: false),
                        cancel_date = c.DateTime(),
                        cancel_user = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.j_t_cohort_order",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        cohort = c.Long(nullable: false),
                        orderInfo = c.Long(nullable: false),
                        inclair = c.Boolean(nullable: false, defaultValue: false),
                        lastCheckDate = c.DateTime(),
                        weekCheck = c.Int(nullable: false),
                        weekCheckSemaine = c.Int(nullable: false),
                        userCreation = c.Int(),
                        dateCreation = c.DateTime(),
                        userModif = c.Int(),
                        dateModif = c.DateTime(),
                        termine = c.Boolean(nullable: false, defaultValue: false),
                        codeReglement = c.String(),
                        libelleReglement = c.String(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.ef_invoice",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        clientId = c.Long(),
                        issueDate = c.DateTime(nullable: false),
                        serie = c.String(),
                        number = c.String(),
                        currencyId = c.Long(),
                        sent = c.Boolean(nullable: false),
                        statusId = c.Long(),
                        deleted = c.Boolean(nullable: false),
                        createdBy = c.String(),
                        createdAt = c.DateTime(),
                        updatedBy = c.String(),
                        updatedAt = c.DateTime(),
                        deletedBy = c.String(),
                        deletedAt = c.DateTime(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.ef_document_type",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        code = c.String(),
                        name = c.String(),
                        deleted = c.Boolean(nullable: false),
                        createdBy = c.String(),
                        createdAt = c.DateTime(),
                        updatedBy = c.String(),
                        updatedAt = c.DateTime(),
                        deletedBy = c.String(),
                        deletedAt = c.DateTime(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.ef_invoice_tax",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        invoiceId = c.Long(nullable: false),
                        code = c.String(),
                        description = c.String(),
                        amount = c.Decimal(nullable: false, precision: 18, scale: 2),
                        deleted = c.Boolean(nullable: false),
                        createdBy = c.String(),
                        createdAt = c.DateTime(),
                        updatedBy = c.String(),
                        updatedAt = c.DateTime(),
                        deletedBy = c.String(),
                        deletedAt = c.DateTime(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.ef_unit",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        code = c.String(),
                        description = c.String(),
                        symbol = c.String(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.ef_installment",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        invoiceId = c.Long(nullable: false),
                        paymentMethodId = c.Long(nullable: false),
                        amount = c.Decimal(nullable: false, precision: 18, scale: 2),
                        number = c.Int(nullable: false),
                        issueDate = c.DateTime(nullable: false),
                        dueDate = c.DateTime(nullable: false),
                        days = c.Int(nullable: false),
                        deleted = c.Boolean(nullable: false),
                        createdBy = c.String(),
                        createdAt = c.DateTime(),
                        updatedBy = c.String(),
                        updatedAt = c.DateTime(),
                        deletedBy = c.String(),
                        deletedAt = c.DateTime(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "dbo.ef_invoice_line",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        invoiceId = c.Long(nullable: false),
                        productCode = c.String(),
                        description = c.String(),
                        unitPrice = c.Decimal(nullable: false, precision: 18, scale: 2),
                        quantity = c.Int(nullable: false),
                        unitId = c.Int(nullable: false),
                        deleted = c.Boolean(nullable: false),
                        createdBy = c.String(),
                        createdAt = c.DateTime(),
                        updatedBy = c.String(),
                        updatedAt = c.DateTime(),
                        deletedBy = c.String(),
                        deletedAt = c.DateTime(),
                    })
                .PrimaryKey(t => t.id);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.ef_invoice_line");
            DropTable("dbo.ef_installment");
            DropTable("dbo.ef_unit");
            DropTable("dbo.ef_invoice_tax");
            DropTable("dbo.ef_document_type");
            DropTable("dbo.ef_invoice");
            DropTable("dbo.j_t_cohort_order");
            DropTable("dbo.j_t_cohort");
        }
    }
}
