/*
 * Flat row joining a client's name and date range with a product or service, its session count,
 * prices and an initial-session flag.
 */
using System;

namespace CALRAZO.Models.DTO
{
    public class SessoesDTO
    {
        public long idclientes { get; set; }
        public string nome { get; set; }
        public DateTime dtinicial { get; set; }
        public DateTime dtfinal { get; set; }
        public long idprodutosservicos { get; set; }
        public string descricao { get; set; }
        public int nrsessoes { get; set; }
        public decimal valor { get; set; }
        public decimal desconto { get; set; }
        /// <summary>
        /// valor, desconto and valorfinal are stored independently; no property derives one from
        /// another.
        /// </summary>
        public decimal valorfinal { get; set; }
        public bool sessaoinicial { get; set; }
    }
}
