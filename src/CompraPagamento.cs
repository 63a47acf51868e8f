/*
 * One dated payment toward a purchase, linked to its Compra by idcompras; Compra.valorpago is
 * stored on its own, not summed from these rows here.
 */
using Dapper.Contrib.Extensions;
using System;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("compraspagamentos")]
    public class CompraPagamento
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Compra")]
        [Required]
        public long idcompras { get; set; }
        [Display(Name = "Data")]
        [Required]
        public DateTime dtpagamento { get; set; }
        [Display(Name = "Valor")]
        [Required]
        public decimal valor { get; set; }
    }
}
