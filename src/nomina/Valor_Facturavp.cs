/*
 * Holds invoice amounts as string properties with no logic. Parsing, number format and whether the
 * totals match their parts are left to the code that fills or reads them.
 */
namespace nomina
{
    /// <summary>
    /// Unlike the other value classes shown, this one is public, so it is visible outside its
    /// assembly. Every property stays null until it is set.
    /// </summary>
    public class Valor_Facturavp
    {
       
        public string valor_base { get; set; }
        public string valor_base_calculo_impuestos { get; set; }
        public string valor_base_mas_impuestos { get; set; }
        public string valor_anticipo { get; set; }
        public string valor_descuento_total { get; set; }
        public string valor_total_recargos { get; set; }
        public string valor_total_impuesto_1 { get; set; }
        public string valor_total_impuesto_2 { get; set; }
        public string valor_total_impuesto_3 { get; set; }
        public string valor_total_impuesto_4 { get; set; }
        public string valor_total_reteiva { get; set; }
        public string valor_total_retefuente { get; set; }
        public string valor_total_reteica { get; set; }
        public string total_factura { get; set; }
        public string valor_total_a_pagar { get; set; }
    }
}
