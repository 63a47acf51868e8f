/*
 * Plain data holder for a record with id, client id, name, and start and end DateTime.
 */
using System;

namespace CALRAZO.Models.DTO
{
    public class AgendamentoDTO
    {
        public long id { get; set; }
        public long idclientes { get; set; }
        public string nome { get; set; }
        public DateTime dtinicial { get; set; }
        public DateTime dtfinal { get; set; }
    }
}
