/*
 * Ties a company to a bank account number. The non-nullable keys IdEmpresa, IdBanco and
 * IdTipoCuenta each sit beside a reference of type Empresa, Banco or TipoCuenta.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AgricolaData.Entities
{
    public partial class CuentasBancariaEmpresa : CrudAuditoria
    {
        public long IdCuentaBancariaEmpresa { get; set; }

        public long IdEmpresa { get; set; }

        public long IdBanco { get; set; }

        /// <summary>
        /// NumCuenta is a string, so leading zeros in an account number are kept.
        /// </summary>
        public string NumCuenta { get; set; }

        public long IdTipoCuenta { get; set; }

        public string CuentaContable { get; set; }

        public virtual Empresa Empresa { get; set; }

        public virtual Banco Banco { get; set; }

        public virtual TipoCuenta TipoCuenta { get; set; }
    }
}
