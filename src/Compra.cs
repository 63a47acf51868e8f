/*
 * A purchase made by a company from a supplier, with its date, total value and amount paid; items
 * and payments are separate CompraItem and CompraPagamento rows keyed by idcompras.
 */
using Dapper.Contrib.Extensions;
using System;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("compras")]
    public class Compra
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Empresa")]
        [Required]
        public long idempresas { get; set; }
        [Display(Name = "Fornecedor")]
        [Required]
        public long idcomprasfornecedores { get; set; }
        [Display(Name = "Data")]
        [Required]
        public DateTime dtcompra { get; set; }
        [Display(Name = "Valor")]
        [Required]
        public decimal valor { get; set; }
        [Display(Name = "Valor Pago")]
        [Required]
        public decimal valorpago { get; set; }
        /// <summary>
        /// Write(false): the supplier object is not saved; only idcomprasfornecedores is.
        /// </summary>
        [Write(false)]
        public CompraFornecedor fornecedor { get; set; }
    }
}
