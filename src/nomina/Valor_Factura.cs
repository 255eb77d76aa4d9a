namespace nomina
{
    /// <summary>
    /// Internal; totals are strings and total_factura is stored, not computed from the others.
    /// </summary>
    class Valor_Factura
    {
        public string valor_base { get; set; }
        public string valor_base_calculo_impuestos { get; set; }
        public string valor_anticipo { get; set; }
        public string valor_descuento_total { get; set; }
        public string valor_total_impuesto_1 { get; set; }
        public string valor_total_impuesto_2 { get; set; }
        public string valor_total_impuesto_3 { get; set; }
        public string valor_total_impuesto_4 { get; set; }
        public string total_factura { get; set; }
    }
}
