/*
 * Holds debit note amounts as strings and does no checking, so total_nota_debito may disagree with
 * the base and tax fields.
 */
namespace nomina
{
    class Valor_Nota_Debito
    {

        public string valor_base { get; set; }
        public string valor_base_calculo_impuestos { get; set; }
        public string valor_total_impuesto_1 { get; set; }
        public string valor_total_impuesto_2 { get; set; }
        public string valor_total_impuesto_3 { get; set; }
        public string valor_total_impuesto_4 { get; set; }
        public string total_nota_debito { get; set; }

    }
}
