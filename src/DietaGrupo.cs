/*
 * A named group within a diet, linked by iddietas, whose foods are AlimentoGrupo rows carrying its
 * id; the alimentoGrupo list is in-memory only and is not saved with it.
 */
using Dapper.Contrib.Extensions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("dietasgrupos")]
    public class DietaGrupo
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Required]
        [Display(Name = "Dieta")]
        public long iddietas { get; set; }
        [Display(Name = "Descrição")]
        [Required]
        public string descricao { get; set; }
        [Write(false)]
        public List<AlimentoGrupo> alimentoGrupo { get; set; }
    }
}
