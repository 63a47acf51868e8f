/*
 * A diet plan owned by a company, made of diet groups that each list foods; the dietaGrupo list
 * and empresa object are Write(false), so saving a Dieta stores only its own columns.
 */
using Dapper.Contrib.Extensions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("dietas")]
    public class Dieta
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
        [Write(false)]
        public List<DietaGrupo> dietaGrupo { get; set; }
        [Write(false)]
        public Empresa empresa { get; set; }
    }
}
