/*
 * The company record that many other records reference through idempresas, holding legal name,
 * contacts, address and a logo field, stored in empresas.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("empresas")]
    public class Empresa
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Razão Social")]
        [Required]
        public string razaosocial { get; set; }
        /// <summary>
        /// cnpj, telefone, cep and pathlogo are optional and may be null, while celular is
        /// required; [Required] on strings rejects null, empty and whitespace-only values.
        /// </summary>
        [Display(Name = "CNPJ")]
        public string cnpj { get; set; }
        [Display(Name = "Telefone")]
        public string telefone { get; set; }
        [Display(Name = "Celular")]
        [Required]
        public string celular { get; set; }
        [Display(Name = "Endereço")]
        [Required]
        public string endereco { get; set; }
        /// <summary>
        /// An int, so [Required] never rejects it and an unset value is 0.
        /// </summary>
        [Display(Name = "Número")]
        [Required]
        public int numero { get; set; }
        [Display(Name = "Bairro")]
        [Required]
        public string bairro { get; set; }
        [Display(Name = "Cidade")]
        [Required]
        public string cidade { get; set; }
        [Display(Name = "Estado")]
        [Required]
        public string estado { get; set; }
        [Display(Name = "Cep")]
        public string cep { get; set; }
        /// <summary>
        /// Kept as a plain string with no format check in this class.
        /// </summary>
        [Display(Name = "Logo")]
        public string pathlogo { get; set; }
    }
}
