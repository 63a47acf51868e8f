/*
 * Groups a client's id, three decimal weight figures, the Cliente and its ClienteHistorico
 * records, plus a separate latest-history id and object. It stores values only and derives none.
 */
using System.Collections.Generic;

namespace CALRAZO.Models.DTO
{
    public class ClienteEstatisticaDTO
    {
        public long idclientes { get; set; }
        public long idultimohistorico { get; set; }

        public decimal pesoideal { get; set; }
        public decimal pesoidealajustado { get; set; }
        public decimal metapeso { get; set; }


        public Cliente cliente { get; set; }
        public IEnumerable<ClienteHistorico> clientehistoricos { get; set; }
        public ClienteHistorico ultimohistorico { get; set; }
    }
}
