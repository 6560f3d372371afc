/*
 * Models a billing order loaded from a file: article type, deadline, code, tax flag and regime,
 * row counts, and a list of rows for the documents it created. ItemListOrdenViewPathPDFDTo is a
 * separate per-row record holding a row number, detail text and a new-document flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class ItemOrdenFacturacionViewModel
    {
        public List<ItemFilaArchivoViewModel> NuevosDocumentos;

        public ItemOrdenFacturacionViewModel()
        {
            NuevosDocumentos = new List<ItemFilaArchivoViewModel>();
        }

        public long IdOrdenFacturacion { get; set; }
        public long? IdTipoArticulo { get; set; }
        [Display(Name = "Tipo Artículo")]
        public string NombreTipoArticulo { get; set; }
        [Display(Name = "Fecha Máxima Facturación")]
        public DateTime FechaMaximaFacturacion { get; set; }
        [Display(Name = "Detalle de Facturas")]
        public string DetalleFacturas { get; set; }
        [Display(Name = "Código")]
        public string CodigoOrden { get; set; }
        public bool GeneraIva { get; set; }
        [Display(Name = "Regimen")]
        public long IdRegimen { get; set; }
        [Display(Name = "Regimen")]
        public long IdImpuesto { get; set; }
        /// <summary>
        /// The row counters are set by the caller; nothing here checks that FilasCorrectas plus
        /// FilasErroneas equals CantidadFilasArchivo.
        /// </summary>
        public long CantidadFilasArchivo { get; set; }
        public long FilasCorrectas { get; set; }
        public long FilasErroneas { get; set; }
        public long SecuenciaOrden { get; set; }
    }
    public class ItemListOrdenViewPathPDFDTo
    {
        public int NumFila { get; set; }
        public string DetalleFila { get; set; }
        public bool EsNuevoDocumento { get; set; }
        public string NumeeroDocumento { get; set; }
    }

}
