/*
 * Holds payroll totals as strings, with no checks that they agree.
 */
namespace nomina
{
    class Valor_nominanom
    {
        public string valor_base { get; set; }
        public string valor_total_devengos { get; set; }
        public string valor_total_deducciones { get; set; }
        public string valor_total_pago { get; set; }
    }
}
