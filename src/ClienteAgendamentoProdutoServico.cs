/*
 * One product or service charged within an appointment, tying idclientesagendamentos to
 * idprodutosservicos with its price, discount and final amount in reais. The class stores
 * valorfinal as given and does not compute it from valor and desconto.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("clientesagendamentosprodutosservicos")]
    public class ClienteAgendamentoProdutoServico
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Agendamento")]
        [Required]
        public long idclientesagendamentos { get; set; }
        [Display(Name = "Produto/Serviço")]
        [Required]
        public long idprodutosservicos { get; set; }
        [Display(Name = "Valor (R$)")]
        [Required]
        public decimal valor { get; set; }
        [Display(Name = "Desconto (R$)")]
        [Required]
        public decimal desconto { get; set; }
        [Display(Name = "Valor Final (R$)")]
        [Required]
        public decimal valorfinal { get; set; }
        /// <summary>
        /// Not required and a plain long, so when unset it holds 0 rather than null.
        /// </summary>
        [Display(Name = "Código do Pagamento")]
        public long idclientesfinanceiro { get; set; }
        [Display(Name = "Sessão Inicial")]
        public bool sessaoinicial { get; set; }
        /// <summary>
        /// Write(false): the ProdutoServico object is carried in memory only; idprodutosservicos is
        /// what gets saved.
        /// </summary>
        [Write(false)]
        public ProdutoServico produtoServico { get; set; }
    }
}
