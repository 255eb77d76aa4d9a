namespace nomina
{
    /// <summary>
    /// Has no discount or withholding fields, unlike Valores_Unitariosvp.
    /// </summary>
    class Valores_UnitariosNC
    {
        public string valor_impuesto_1 { get; set; }
        public string valor_impuesto_2 { get; set; }
        public string valor_impuesto_3 { get; set; }
        public string valor_impuesto_4 { get; set; }
        public string valor_a_pagar { get; set; }
    }
}
