/*
 * One band of the imc lookup table: a description and display colour for values from valorinicial
 * to valorfinal. It has no idempresas column, and the class enforces neither bound order nor
 * non-overlapping bands.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("imc")]
    public class Imc
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Descrição")]
        [Required]
        public string descricao { get; set; }
        [Display(Name = "Valor Inicial")]
        [Required]
        public decimal valorinicial { get; set; }
        [Display(Name = "Valor Final")]
        [Required]
        public decimal valorfinal { get; set; }
        [Display(Name = "Cor")]
        [Required]
        public string cor { get; set; }
    }
}
