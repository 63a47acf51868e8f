/*
 * Dapper.Contrib entity for the usuarios table, with company id, name, login, senha, ativo and
 * token strings validated as required.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("usuarios")]
    public class Usuario
    {
        /// <summary>
        /// Dapper.Contrib treats a Key property as database-generated and leaves it out of inserts.
        /// </summary>
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Empresa")]
        [Required]
        public long idempresas { get; set; }
        [Display(Name = "Nome")]
        [Required]
        public string nome { get; set; }
        [Display(Name = "Usuário")]
        [Required]
        public string usuario { get; set; }
        [Display(Name = "Senha")]
        [Required]
        public string senha { get; set; }
        [Display(Name = "Ativo")]
        [Required]
        public string ativo { get; set; }
        /// <summary>
        /// Required rejects null, empty or whitespace-only strings by default, so validation fails
        /// unless a token is set.
        /// </summary>
        [Display(Name = "Token")]
        [Required]
        public string token { get; set; }
    }
}
