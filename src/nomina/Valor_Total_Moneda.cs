/*
 * Holds currency totals as strings with no checks on format or on agreement between fields.
 */
namespace nomina
{
    class Valor_Total_Moneda
    {
        public string valor_base { get; set; }
        /// <summary>
        /// Singular "impuesto", unlike the plural used by the other classes.
        /// </summary>
        public string valor_base_calculo_impuesto { get; set; }
        public string valor_total_impuesto_1 { get; set; }
        public string valor_total_impuesto_2 { get; set; }
        public string valor_total_impuesto_3 { get; set; }
        public string valor_total_impuesto_4 { get; set; }
        public string valor_total { get; set; }
    }
}
