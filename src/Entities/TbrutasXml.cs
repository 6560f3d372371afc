namespace AgricolaData.Entities
{
    /// <summary>
    /// Path of a generated XML and the document it belongs to; one document id is set per row.
    /// </summary>
    public class TbrutasXml
    {
        public long Id { get; set; }

        public string RutaXml { get; set; }

        public long? IdNotaCreditoCabecera { get; set; }

        public long? IdDocumentoCabeceraLiquidacion { get; set; }

        public long? IdDocumentoCabeceraRetencion { get; set; }

        public long? IdDocumentoaGuiRemisionCabecera { get; set; }

        public long? IdDocumentoFacturaReembolsoCabecera { get; set; }

        public long? IdNotaDebitoCabecera { get; set; }
    }
}
