/*
 * Holds per-client decimal amounts owed, paid and balance; nothing here computes or checks them.
 */
namespace CALRAZO.Models.DTO
{
    public class FinanceiroDTO
    {
        public long idclientes { get; set; }
        public decimal valorDevido { get; set; }
        public decimal valorPago { get; set; }
        public decimal valorSaldo { get; set; }
    }
}
