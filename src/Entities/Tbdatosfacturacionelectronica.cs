/*
 * Both the text form and the DateTime form of the validity dates are kept. Unlike the other
 * entities, this class does not derive from CrudAuditoria.
 */
using System;

namespace AgricolaData.Entities
{
    /// <summary>
    /// Signing certificate data: the fields CertificateInformation parses from the certificate's
    /// subject, issuer and validity dates.
    /// </summary>
    public class Tbdatosfacturacionelectronica
    {
        public long Id { get; set; }

        public string FullSubjectCertificate { get; set; }

        public string FullIssuerCertificate { get; set; }

        public string SubjectSerial { get; set; }

        public string CertificateSerial { get; set; }

        public string CompanyIssuer { get; set; }

        public string CompanyIssuerCommonName { get; set; }

        public string CompanySubject { get; set; }

        public string CommonNameSubject { get; set; }

        public string ValidationFromString { get; set; }

        public string ValidationToString { get; set; }

        /// <summary>
        /// Both dates are nullable, so a row may hold the validity strings without parsed dates.
        /// </summary>
        public DateTime? ValidationFrom { get; set; }

        public DateTime? ValidationTo { get; set; }
    }
}
