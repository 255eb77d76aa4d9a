/*
 * Holds an extended set of debit note amounts as string properties with no logic. Being internal,
 * it is visible only inside its assembly.
 */
namespace nomina
{
    class Valor_Nota_Debitovp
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
        /// <summary>
        /// Two totals sit side by side, and nothing here keeps either in line with the other or
        /// with the fields above. Any property not set stays null.
        /// </summary>
        public string total_nota_debito { get; set; }
        public string valor_total_a_pagar { get; set; }

    }
}
