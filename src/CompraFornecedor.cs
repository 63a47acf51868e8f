/*
 * A supplier registered under one company, with legal name, optional tax id and phone, and a
 * required address, stored in comprasfornecedores and referenced by Compra.idcomprasfornecedores.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("comprasfornecedores")]
    public class CompraFornecedor
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Empresa")]
        [Required]
        public long idempresas { get; set; }
        [Display(Name = "Razão Social")]
        [Required]
        public string razaosocial { get; set; }
        /// <summary>
        /// cnpj, telefone and cep are optional and may be null; [Required] on the other text fields
        /// rejects null, empty and whitespace-only values.
        /// </summary>
        [Display(Name = "CNPJ")]
        public string cnpj { get; set; }
        [Display(Name = "Telefone")]
        public string telefone { get; set; }
        [Display(Name = "Endereço")]
        [Required]
        public string endereco { get; set; }
        /// <summary>
        /// numero is an int, so it cannot hold letters; [Required] never rejects it and an unset
        /// value is 0.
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
    }
}
