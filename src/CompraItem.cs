/*
 * One line of a purchase: which CompraProduto, how much and at what value, linked to its Compra by
 * idcompras.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("comprasitens")]
    public class CompraItem
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Compra")]
        [Required]
        public long idcompras { get; set; }
        [Display(Name = "Produto")]
        [Required]
        public long idcomprasprodutos { get; set; }
        /// <summary>
        /// qtd is decimal, so fractional quantities fit; the class keeps qtd and valor apart and
        /// computes no line total.
        /// </summary>
        [Display(Name = "Quantidade")]
        [Required]
        public decimal qtd { get; set; }
        [Display(Name = "Valor")]
        [Required]
        public decimal valor { get; set; }
    }
}
