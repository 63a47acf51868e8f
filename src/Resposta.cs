/*
 * One possible answer to a Pergunta, linked by idperguntas; ClientePerguntaResposta.idrespostas
 * points at one of these or stays null.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("respostas")]
    public class Resposta
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Pergunta")]
        [Required]
        public long idperguntas { get; set; }
        [Display(Name = "Descrição")]
        [Required]
        public string descricao { get; set; }
    }
}
