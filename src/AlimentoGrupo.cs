/*
 * Maps one row of the alimentosgrupos table through Dapper.Contrib: a food entry inside a diet
 * group, linked by iddietasgrupos. Its quantidade and substituicoes are free text, so amounts and
 * swaps are kept as typed.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("alimentosgrupos")]
    public class AlimentoGrupo
    {
        /// <summary>
        /// [Key] marks id as the database-generated key, so Dapper.Contrib leaves it out of
        /// inserts.
        /// </summary>
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Dieta Grupo")]
        [Required]
        public long iddietasgrupos { get; set; }
        [Display(Name = "Descrição")]
        [Required]
        public string descricao { get; set; }
        [Display(Name = "Quantidade")]
        [Required]
        public string quantidade { get; set; }
        [Display(Name = "Substituições")]
        [Required]
        public string substituicoes { get; set; }
    }
}
