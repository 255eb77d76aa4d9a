/*
 * Holds a wider set of credit note amounts as string properties, internal to the assembly, with no
 * parsing or checks of its own.
 */
namespace nomina
{
    class Valor_Nota_Creditovp
    {
        public string valor_base { get; set; }
        public string valor_base_calculo_impuestos { get; set; }
        public string valor_base_mas_impuestos { get; set; }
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
        /// Two totals are kept side by side, and nothing here makes either one agree with the other
        /// or with the fields above. Both stay null until set.
        /// </summary>
        public string total_nota_credito { get; set; }
        public string valor_total_a_pagar { get; set; }

    }
}
