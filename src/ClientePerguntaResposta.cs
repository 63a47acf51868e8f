/*
 * Links a client to a question and, optionally, to a chosen answer, with free-text notes, as one
 * row of clientesperguntasrespostas.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("clientesperguntasrespostas")]
    public class ClientePerguntaResposta
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Cliente")]
        [Required]
        public long idclientes { get; set; }
        [Display(Name = "Pergunta")]
        [Required]
        public long idperguntas { get; set; }
        /// <summary>
        /// long? lets a question stay unanswered as null; the other ids default to 0 instead.
        /// </summary>
        [Display(Name = "Resposta")]
        public long? idrespostas { get; set; }
        [Display(Name = "Observações")]
        public string observacao { get; set; }
    }
}
