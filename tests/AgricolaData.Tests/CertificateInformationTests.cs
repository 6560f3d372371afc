/*
 * Checks how CertificateInformation splits a certificate's subject and issuer names into separate
 * fields, and how it turns the two validity strings into values. Parsing happens inside the
 * setters, so each property is read back right after the matching set call.
 */
using System;
using AgricolaData.ViewModel;
using Xunit;

namespace AgricolaData.Tests
{
    public class CertificateInformationTests
    {
        [Fact]
        public void ReadsSubjectIssuerAndValidityOfASigningCertificate()
        {
            var info = new CertificateInformation();

            // The subject holds two CN entries, and the assertions expect the later one to become
            // CommonNameSubject. The O entry fills the company and the SERIALNUMBER entry fills
            // the serial.
            info.setFullSubjectCertificate("CN=x,O=Acme,C=EC,SERIALNUMBER=9,CN=Ana");
            info.setFullIssuer("CN=Entidad,OU=Certificacion,O=Banco Central,C=EC");
            info.setValidationFrom("Mon Jan 15 10:30:00 COT 2024");
            // Only the first validity string is expected to parse into a DateTime. This day-first
            // text leaves ValidationTo null but is still kept whole in ValidationToString.
            info.setValidationTo("15/01/2026");

            Assert.Equal("Acme", info.CompanySubject);
            Assert.Equal("9", info.SubjectSerial);
            Assert.Equal("Ana", info.CommonNameSubject);
            Assert.Equal("Banco Central", info.CompanyIssuer);
            Assert.Equal("Entidad", info.CompanyIssuerCommonName);
            Assert.Equal(new DateTime(2024, 1, 15, 10, 30, 0), info.ValidationFrom);
            Assert.Equal("Mon Jan 15 10:30:00 COT 2024", info.ValidationFromString);
            Assert.Null(info.ValidationTo);
            Assert.Equal("15/01/2026", info.ValidationToString);
        }

        [Fact]
        public void UnaComaDentroDeUnValorNoCorreLosCamposYUnNombreIncompletoLosDejaVacios()
        {
            var info = new CertificateInformation();

            info.setFullSubjectCertificate("CN=x,O=Agricola del Valle, S.A.,C=EC,SERIALNUMBER=9,CN=Ana");
            info.setFullIssuer("CN=Entidad,OU=Certificacion,O=Banco Central, Quito,C=EC");

            Assert.Equal("Agricola del Valle, S.A.", info.CompanySubject);
            Assert.Equal("9", info.SubjectSerial);
            Assert.Equal("Ana", info.CommonNameSubject);
            Assert.Equal("Banco Central, Quito", info.CompanyIssuer);

            // Reusing the same instance shows that each set call clears the fields parsed earlier.
            // These shorter names lack the expected entries, so every derived field reads null
            // while the full strings are kept.
            info.setFullSubjectCertificate("CN=Ana,O=Acme,C=EC");
            info.setFullIssuer("CN=Entidad,C=EC");

            Assert.Equal("CN=Ana,O=Acme,C=EC", info.FullSubjectCertificate);
            Assert.Null(info.CompanySubject);
            Assert.Null(info.SubjectSerial);
            Assert.Null(info.CommonNameSubject);
            Assert.Equal("CN=Entidad,C=EC", info.FullIssuerCertificate);
            Assert.Null(info.CompanyIssuer);
            Assert.Null(info.CompanyIssuerCommonName);
        }
    }
}
