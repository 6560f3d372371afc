/*
 * Holds view models and small transfer types for file imports, XML checks and certificate data.
 * ListarArchivoContenedorViewModel pairs import settings with a list of per-row results, each an
 * ItemFilaArchivoViewModel. CertificateInformation is the only type with logic. Its setters take a
 * certificate's subject and issuer strings and its validity dates as text, keep the raw text, and
 * parse out positional parts or DateTime values. When the input does not fit, they leave the
 * parsed fields null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace AgricolaData.ViewModel
{
    public class ListarArchivoContenedorViewModel
    {
        public List<ItemFilaArchivoViewModel> Filas;
        /// <summary>
        /// The constructor creates Filas empty, so a view can iterate it without a null check.
        /// </summary>
        public ListarArchivoContenedorViewModel()
        {
            Filas = new List<ItemFilaArchivoViewModel>();

        }
        public long IdClienteTablaAmortizacion { get; set; }
        [Display(Name = "Cliente")]
        public long IdCliente { get; set; }
        [Display(Name = "Cliente")]
        public string NombreCliente { get; set; }
        [Display(Name = "Empresa")]
        public long IdEmpresa { get; set; }
        [Display(Name = "Empresa")]
        public string NombreEmpresa { get; set; }
        [Display(Name = "Días Tabla")]
        public long DiasTabla { get; set; }
        /// <summary>
        /// FechaContrato, IdLote and IdConcepto are nullable, so an empty form field binds to null.
        /// </summary>
        [Display(Name = "Fecha Contrato")]
        public DateTime? FechaContrato { get; set; }
        [Display(Name = "Lote")]
        public long? IdLote { get; set; }
        [Display(Name = "Concepto")]
        public long? IdConcepto { get; set; }
        [Display(Name = "Descar Plantilla")]
        public string Url_Plantilla { get; set; }
    }
    public class ItemFilaArchivoViewModel
    {

        /// <summary>
        /// NumRuc holds the number as a long, while Ruc below holds text, so leading zeros survive
        /// only in the string.
        /// </summary>
        [Display(Name = "Número de Ruc")]
        public long? NumRuc { get; set; }
        [Display(Name = "Número de Fila")]
        public long? NumFila { get; set; }
        [Display(Name = "Detalle")]
        public string Detalle { get; set; }
        [Display(Name = "Creada Correctamente")]
        public bool CreadaCorrecta { get; set; }
        [Display(Name = "Número de Documento Creado")]
        public string NumDocumentoCreado { get; set; }
        public long IdFilaOrdenFacturacion { get; set; }
        public long IdDocumentoGenerado { get; set; }
        [Display(Name = "Nombre")]
        public string NombrePersona { get; set; }
        [Display(Name = "Ruc")]
        public string Ruc { get; set; }
        [Display(Name = "Valor")]
        public string Valor { get; set; }
    }
    public class ItemFilaArchivoContenedoresViewModel
    {

        public string usuario { get; set; }
        public string clave { get; set; }
        public string mensaje { get; set; }
        public bool RememberMe { get; set; }
    }
    public class ViewMod11Dto
    {
        public string ClaveAcceso { get; set; }
    }

    public class ViewXmlDto
    {

        public long Id { get; set; }

        public string RutaXml { get; set; }

        public string Mensaje { get; set; }

    }

    public class ViewXmlDtoValidador
    {

        public long Id { get; set; }

        public string RutaXml { get; set; }

        public string Mensaje { get; set; }

        public string ProveedorFirma { get; set; }

        public string Validez { get; set; }

        public bool EsCorrecto { get; set; }

        /// <summary>
        /// Stays null until a caller assigns the parsed certificate.
        /// </summary>
        public CertificateInformation CertificateInformation { get; set; }
    }

    public class CertificateInformation
    {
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
        /// These are the parsed forms of the two date strings; each is null when its text was null
        /// or did not match the pattern.
        /// </summary>
        public DateTime? ValidationFrom
        {
            get;set;
        }
        public DateTime? ValidationTo { get; set; }

        /// <summary>
        /// Parses with ParseExact and the invariant culture, so day and month names must be English
        /// three-letter abbreviations and hours run 00 to 23. The letters COT are not format
        /// specifiers, so they must appear literally between the time and the four-digit year. A
        /// null Date throws on ToString and lands in the catch. The finally stores the raw text in
        /// every case, so ValidationFromString keeps it even when parsing fails.
        /// </summary>
        public void setValidationFrom(string Date)
        {
            try
            {
                ValidationFrom = DateTime.ParseExact(Date.ToString(), "ddd MMM dd HH:mm:ss COT yyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ee)
            {
                ValidationFrom = null;
            }
            finally
            {
                ValidationFromString = Date;
            }

        }
        /// <summary>
        /// Uses the same parsing and fallbacks as setValidationFrom, writing ValidationTo and
        /// ValidationToString.
        /// </summary>
        public void setValidationTo(string Date)
        {
            try
            {
                ValidationTo = DateTime.ParseExact(Date.ToString(), "ddd MMM dd HH:mm:ss COT yyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ee)
            {
                ValidationTo = null;
            }
            finally
            {
                ValidationToString = Date;
            }
        }

        public void setFullSubjectCertificate(string subjectCertificate)
        {
            try
            {
                // The raw string is stored before the split, so it survives a parse failure.
                FullSubjectCertificate = subjectCertificate;
                // Only a comma followed by the next "key=" splits, so a comma inside a value stays
                // in that value.
                string[] subjectComponents = Regex.Split(FullSubjectCertificate, @",(?=\s*[\w.]+=)");
                // Each part is the text after the last '=' in its component. Example: "K0=a, K1=b,
                // K2=c, K3=d, K4=e" splits into five components, and this takes b here, then d and
                // e below. The leading space of " K1=b" is cut off along with the key.
                CompanySubject = subjectComponents[1].Substring(subjectComponents[1].LastIndexOf("=") + 1);
                SubjectSerial = subjectComponents[3].Substring(subjectComponents[3].LastIndexOf("=") + 1);
                CommonNameSubject= subjectComponents[4].Substring(subjectComponents[4].LastIndexOf("=") + 1);
            }
            catch (Exception ee)
            {
                // Fewer than five components: none of them is kept, as with a date that fails.
                CompanySubject = SubjectSerial = CommonNameSubject = null;
                // Execution breaks only when a debugger is attached; in normal runs, the null
                // fields are the only sign of the failure.
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
            }
        }


        /// <summary>
        /// Issuer parse by position: component 0 is the common name and component 2 the company.
        /// Fewer than three components leave both null.
        /// </summary>
        public void setFullIssuer(string Issuer)
        {
            try
            {
                // The issuer text is stored before the split, so it survives a failure.
                FullIssuerCertificate = Issuer;
                string[] issuerComponents = Regex.Split(FullIssuerCertificate, @",(?=\s*[\w.]+=)");
                CompanyIssuer = issuerComponents[2].Substring(issuerComponents[2].LastIndexOf("=") + 1);
                CompanyIssuerCommonName = issuerComponents[0].Substring(issuerComponents[0].LastIndexOf("=") + 1);
            }
            catch (Exception ee)
            {
                CompanyIssuer = CompanyIssuerCommonName = null;
                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
            }
        }
    }
    public class ViewArchivoP12Dto
    {
        public long Id { get; set; }

    }
    public class FirmaXmlDto : GenerarXmlDTO
    {

    }
    /// <summary>
    /// Base of the XML signing request; FirmaXmlDto adds nothing to it.
    /// </summary>
    public class GenerarXmlDTO
    {
    }
    /// <summary>
    /// Holds a raw reception response as one string, with no XML mapping of its own.
    /// </summary>
    public class RespuestaRecepcionSri
    {
        public string RespuestaRecepcion { get; set; }

    }
    public class RecepcionDto
    {
        public int Id { get; set; }

    }
}
