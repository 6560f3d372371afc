/*
 * Extends FAC.Tbdatosfacturacionelectronica with twelve nullable columns that describe a
 * certificate: ten strings and two date-time values. Up adds them and Down drops exactly the same
 * twelve, so the two methods must be kept in step whenever a column here is added or renamed.
 */
namespace AgricolaData.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class JALVOTEC_000024 : DbMigration
    {
        public override void Up()
        {
            // The string columns are declared without a maximum length, and none has a default, so
            // existing rows get NULL in every new column.
            AddColumn("FAC.Tbdatosfacturacionelectronica", "FullSubjectCertificate", c => c.String());
            AddColumn("FAC.Tbdatosfacturacionelectronica", "FullIssuerCertificate", c => c.String());
            AddColumn("FAC.Tbdatosfacturacionelectronica", "SubjectSerial", c => c.String());
            AddColumn("FAC.Tbdatosfacturacionelectronica", "CertificateSerial", c => c.String());
            AddColumn("FAC.Tbdatosfacturacionelectronica", "CompanyIssuer", c => c.String());
            AddColumn("FAC.Tbdatosfacturacionelectronica", "CompanyIssuerCommonName", c => c.String());
            AddColumn("FAC.Tbdatosfacturacionelectronica", "CompanySubject", c => c.String());
            AddColumn("FAC.Tbdatosfacturacionelectronica", "CommonNameSubject", c => c.String());
            // The validity bounds are stored twice: as text in these two columns and as typed
            // DateTime values below, and this migration sets up no link between the two pairs.
            AddColumn("FAC.Tbdatosfacturacionelectronica", "ValidationFromString", c => c.String());
            AddColumn("FAC.Tbdatosfacturacionelectronica", "ValidationToString", c => c.String());
            // These DateTime columns are nullable, so a row with no certificate dates can leave
            // them empty.
            AddColumn("FAC.Tbdatosfacturacionelectronica", "ValidationFrom", c => c.DateTime());
            AddColumn("FAC.Tbdatosfacturacionelectronica", "ValidationTo", c => c.DateTime());
        }
        
        public override void Down()
        {
            // The columns are dropped in the reverse order of Up.
            DropColumn("FAC.Tbdatosfacturacionelectronica", "ValidationTo");
            DropColumn("FAC.Tbdatosfacturacionelectronica", "ValidationFrom");
            DropColumn("FAC.Tbdatosfacturacionelectronica", "ValidationToString");
            DropColumn("FAC.Tbdatosfacturacionelectronica", "ValidationFromString");
            DropColumn("FAC.Tbdatosfacturacionelectronica", "CommonNameSubject");
            DropColumn("FAC.Tbdatosfacturacionelectronica", "CompanySubject");
            DropColumn("FAC.Tbdatosfacturacionelectronica", "CompanyIssuerCommonName");
            DropColumn("FAC.Tbdatosfacturacionelectronica", "CompanyIssuer");
            DropColumn("FAC.Tbdatosfacturacionelectronica", "CertificateSerial");
            DropColumn("FAC.Tbdatosfacturacionelectronica", "SubjectSerial");
            DropColumn("FAC.Tbdatosfacturacionelectronica", "FullIssuerCertificate");
            DropColumn("FAC.Tbdatosfacturacionelectronica", "FullSubjectCertificate");
        }
    }
}
