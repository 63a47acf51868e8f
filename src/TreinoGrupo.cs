/*
 * Dapper.Contrib entity for the treinosgrupos table, holding a Treino id, a required description
 * and an unsaved list of ExercicioGrupo.
 */
using Dapper.Contrib.Extensions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("treinosgrupos")]
    public class TreinoGrupo
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Required]
        [Display(Name = "Treino")]
        public long idtreinos { get; set; }
        [Display(Name = "Descrição")]
        [Required]
        public string descricao { get; set; }

        /// <summary>
        /// Write(false) excludes this list from inserts and updates; it is never persisted through
        /// this entity.
        /// </summary>
        [Write(false)]
        public List<ExercicioGrupo> exerciciogrupo { get; set; }

    }
}
