/*
 * Company profile: identity, contact data, tax-registration flags and display settings. It
 * references Regimen, ActividadEconomica, TipoExportador and TipoContribuyenteRimpe rows, each
 * through a nullable key. Two string columns carry explicit column type and length annotations.
 */
using Base.Infraestructure.Data.Helpers;
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class Empresa : CrudAuditoria
    {
        public long IdEmpresa { get; set; }

        public long IdUsuario { get; set; }

        /// <summary>
        /// EsContribuyenteEspecial and Extranjero are plain bool that default to false.
        /// EsAgenteRetencion and ObligadoLlevarContabilidad are nullable and can stay unset.
        /// </summary>
        public bool EsContribuyenteEspecial { get; set; }

        public string Identificacion { get; set; }

        public string Ruc { get; set; }

        public string RazonSocial { get; set; }

        public string NombreComercial { get; set; }

        public string Direccion { get; set; }

        public string Telefono { get; set; }

        public bool Extranjero { get; set; }

        public string Correo { get; set; }

        public string Correo2 { get; set; }

        public bool? EsAgenteRetencion { get; set; }

        public long? IdRegimen { get; set; }

        public string NumIdentificacion { get; set; }

        public bool? ObligadoLlevarContabilidad { get; set; }

        public string NumeroResolucion { get; set; }

        public long? IdTipoExportador { get; set; }

        public long? IdTipoRegimen { get; set; }

        public string Ciudad { get; set; }

        public string Movil { get; set; }

        public long? IdActividadEconomica { get; set; }


        public long? IdTipoContribuyenteRimpe { get; set; }

        public string leyendaestablecimientos { get; set; }

        public string leyendapuntoemision { get; set; }

        /// <summary>
        /// AmbienteSRI is a non-nullable int, so it reads 0 when never assigned.
        /// </summary>
        public int AmbienteSRI { get; set; }

        /// <summary>
        /// NombreActividadEconomica is a separate string beside IdActividadEconomica, so it can
        /// differ from the Nombre of the referenced ActividadEconomica.
        /// </summary>
        public string NombreActividadEconomica { get; set; }

        /// <summary>
        /// NumDecimales is nullable, so code that reads it has to handle null.
        /// </summary>
        public int? NumDecimales { get; set; }

        public string RutaImagen { get; set; }

        public bool? ImpresionPos { get; set; }

        /// <summary>
        /// The VARCHAR column type asks for a non-Unicode column, and StringLength(100) fails
        /// data-annotation validation for longer values.
        /// </summary>
        [Column(TypeName = "VARCHAR")]
        [StringLength(100)]
        public string ResolucionContribuyenteEspecial { get; set; }

        /// <summary>
        /// Same mapping as above, but with a 200-character limit.
        /// </summary>
        [Column(TypeName = "VARCHAR")]
        [StringLength(200)]
        public string ClavePortalSRI { get; set; }

        public virtual Regimen Regimen { get; set; }

        public virtual ActividadEconomica ActividadEconomica { get; set; }

        public virtual TipoExportador TipoExportador { get; set; }

        public virtual TipoContribuyenteRimpe ContribuyenteRimpe { get; set; }

    }
}
