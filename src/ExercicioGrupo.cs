/*
 * An exercise entry inside a workout group, linked by idtreinosgrupos, shaped like AlimentoGrupo
 * for diets; quantidade is free text, so any count format is kept as typed.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("exerciciosgrupos")]
    public class ExercicioGrupo
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Treino Grupo")]
        [Required]
        public long idtreinosgrupos { get; set; }
        [Display(Name = "Descrição")]
        [Required]
        public string descricao { get; set; }
        [Display(Name = "Quantidade")]
        [Required]
        public string quantidade { get; set; }
        /// <summary>
        /// Optional and may be null.
        /// </summary>
        [Display(Name = "Observações")]
        public string observacoes { get; set; }
    }
}
