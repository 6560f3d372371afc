/*
 * Models the document numbering screen. The list model holds numbering entries, each tying a
 * sequence and last document id to a company, document type, establishment and sale point, with
 * who changed it and when. Its constructor creates the list empty, so a view can iterate it at
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class ListarNumeracionDocumentosViewModel
    {
        public List<ItemNumeracionDocumentoVIewModel> Numeracion;
        ItemNumeracionDocumentoVIewModel NumeracionModel;
        public ListarNumeracionDocumentosViewModel()
        {
            Numeracion = new List<ItemNumeracionDocumentoVIewModel>();
        }

    }
    public class ItemNumeracionDocumentoVIewModel
    {
        public long IdSecuenciaDocumento { get; set; }
        /// <summary>
        /// IdUltimoDocumento and Secuencia are separate values; nothing here advances one from the
        /// other.
        /// </summary>
        [Display(Name = "Ultimo Numero Document")]
        public long IdUltimoDocumento { get; set; }
        [Display(Name = "Secuencia")]
        public long Secuencia { get; set; }
        [Display(Name = "Empresa")]
        public long IdEmpresa { get; set; }
        [Display(Name = "Empresa")]
        public string NombreEmpresa { get; set; }
        [Display(Name = "Tipo de Documento")]
        public long IdTipoDocumento { get; set; }
        [Display(Name = "Tipo de Documento")]
        public string NombreTipoDocumento { get; set; }
        /// <summary>
        /// UltimoCambio is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        [Display(Name = "Fecha de Último Cambio")]
        public DateTime UltimoCambio { get; set; }
        [Display(Name = "Usuario de Cambio")]
        public string UsuarioCambio { get; set; }
        [Display(Name = "Persona")]
        public long? IdPersona { get; set; }
        [Display(Name = "Persona")]
        public string NombrePersona { get; set; }
        [Display(Name = "Código Establecimiento")]
        public string CodigoEstablecimiento { get; set; }
        [Display(Name = "Código Punto Venta")]
        public string CodigoPuntoVenta { get; set; }
        /// <summary>
        /// The establishment and sale point ids are non-nullable longs here, so an unset value
        /// reads as zero rather than null.
        /// </summary>
        [Display(Name = "Establecimiento")]
        public long IdEstablecimiento { get; set; }
        [Display(Name = "PuntoVenta")]
        public long IdPuntoVenta { get; set; }
    }
}
