/*
 * Dapper.Contrib entity for the treinos table, with DataAnnotations for validation and display
 * labels and unsaved links to its Empresa and TreinoGrupo list.
 */
using Dapper.Contrib.Extensions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("treinos")]
    public class Treino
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

        /// <summary>
        /// Write(false) leaves these navigation properties out of Dapper.Contrib inserts and
        /// updates, so they are filled separately.
        /// </summary>
        [Write(false)]
        public Empresa empresa { get; set; }

        [Write(false)]
        public List<TreinoGrupo> treinogrupo { get; set; }

    }
}
