/*
 * A question a company defines for its clients; possible answers are Resposta rows keyed by
 * idperguntas, and client replies are ClientePerguntaResposta rows.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("perguntas")]
    public class Pergunta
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
