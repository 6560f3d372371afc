/*
 * Links an IdUsuario to a TipoPlanes with a value, VigenciaPlan, start and end dates and a count
 * of emitted documents; the company link is optional and the user has no navigation.
 */
using System;

namespace AgricolaData.Entities
{
    public class PlanesxUsuarios: CrudAuditoria
    {
        public long IdPlanesxUsuarios { get; set; }

        public long IdTipoPlan { get; set; }

        public long IdUsuario { get; set; }

        public decimal Valor { get; set; }

        public int VigenciaPlan { get; set; }

        public DateTime FechaInicialPlan { get; set; }

        public DateTime FechaFinalPlan { get; set; }

        public int CantidadDocumentosEmitidos { get; set; }

        public long? IdEmpresa { get; set; }

        public virtual TipoPlanes TipoPlanes { get; set; }

        public virtual Empresa Empresas { get; set; }
    }
}
