/*
 * A priced product or service offered by a company, billed in appointment lines through
 * ClienteAgendamentoProdutoServico.idprodutosservicos.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("produtosservicos")]
    public class ProdutoServico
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
        [Display(Name = "Valor (R$)")]
        [Required]
        public decimal valor { get; set; }
        [Display(Name = "Contabilizar Sessões")]
        [Required]
        public bool contabilizarsessoes { get; set; }
        /// <summary>
        /// nrsessoes has no [Required] and defaults to 0; the class does not tie it to the
        /// contabilizarsessoes flag.
        /// </summary>
        [Display(Name = "Número de Sessões")]
        public int nrsessoes { get; set; }
    }
}
