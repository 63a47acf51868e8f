/*
 * Records one payment received from a client, with the client, the payment method, the receipt
 * date, the amount paid and a final amount, as a row of clientesfinanceiro.
 */
using Dapper.Contrib.Extensions;
using System;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("clientesfinanceiro")]
    public class ClienteFinanceiro
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Cliente")]
        [Required]
        public long idclientes { get; set; }
        [Display(Name = "Método de Pagamento")]
        [Required]
        public long idmetodospagamento { get; set; }
        [Display(Name = "Data Recebimento")]
        [Required]
        public DateTime dtrecebimento { get; set; }
        /// <summary>
        /// valor and valorfinal are stored separately; this class derives neither from the other.
        /// </summary>
        [Display(Name = "Valor Pago (R$)")]
        [Required]
        public decimal valor { get; set; }
        [Display(Name = "Valor Final (R$)")]
        [Required]
        public decimal valorfinal { get; set; }
    }
}
