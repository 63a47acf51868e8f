/*
 * One appointment for a client in clientesagendamentos, running from dtinicial to dtfinal, with
 * its product and service lines attached in memory.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("clientesagendamentos")]
    public class ClienteAgendamento
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Cliente")]
        [Required]
        public long idclientes { get; set; }
        [Display(Name = "Data/Hora Início")]
        [Required]
        public DateTime dtinicial { get; set; }
        [Display(Name = "Data/Hora Fim")]
        [Required]
        public DateTime dtfinal { get; set; }
        /// <summary>
        /// Write(false): the lines are not saved through this class; each
        /// ClienteAgendamentoProdutoServico points back through idclientesagendamentos.
        /// </summary>
        [Write(false)]
        public IEnumerable<ClienteAgendamentoProdutoServico> clienteAgendamentoProdutoServico { get; set; }
    }
}
