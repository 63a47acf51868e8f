/*
 * Bundles a ClienteAgendamento, its Cliente and a sequence of ClienteAgendamentoProdutoServico
 * records into one object.
 */
using System.Collections.Generic;

namespace CALRAZO.Models.DTO
{
    public class ClienteAgendamentoDTO
    {
        public ClienteAgendamento clienteAgendamento { get; set; }
        public Cliente cliente { get; set; }
        public IEnumerable<ClienteAgendamentoProdutoServico> clienteAgendamentoProdutoServico { get; set; }
    }
}
