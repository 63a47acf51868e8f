/*
 * A payment method defined by a company, with a discount percentage.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("metodospagamento")]
    public class MetodoPagamento
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Empresa")]
        [Required]
        public long idempresas { get; set; }
        [Display(Name = "Descrição")]
        [Required]
        public string descricao { get; set; }
        /// <summary>
        /// Going by its label, 5 means 5%; this class only stores the figure and applies it to
        /// nothing.
        /// </summary>
        [Display(Name = "Percentual de Desconto (%)")]
        [Required]
        public decimal percentualdesconto { get; set; }
    }
}
