/*
 * Holds a role's editable fields, with Required marking which ones model validation demands.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace AgricolaData.ViewModel
{
    public class RollViewModel
    {
        public Nullable<long> IdRoll { get; set; }
        [Required]
        public string Nombre { get; set; }
        [Required]
        public string Singular { get; set; }
        [Required]
        public string Plural { get; set; }
        /// <summary>
        /// An int can never be null, so once bound Prioridad passes Required even when its value is
        /// 0.
        /// </summary>
        [Required]
        public int Prioridad { get; set; }
        public string Descripcion { get; set; }
    }
}
