/*
 * A product a company buys, identified only by a description under idempresas; purchase lines
 * refer to it through CompraItem.idcomprasprodutos.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("comprasprodutos")]
    public class CompraProduto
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
    }
}
