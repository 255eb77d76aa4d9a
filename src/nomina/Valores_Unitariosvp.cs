namespace nomina
{
    /// <summary>
    /// Unit values as strings; nothing here derives valor_a_pagar from the other fields.
    /// </summary>
    public class Valores_Unitariosvp
    {
        public string valor_descuento { get; set; }
        public string valor_con_descuento { get; set; }
        public string valor_impuesto_1 { get; set; }
        public string valor_impuesto_2 { get; set; }
        public string valor_impuesto_3 { get; set; }
        public string valor_impuesto_4 { get; set; }
        public string valor_reteiva { get; set; }
        public string valor_retefuente { get; set; }
        public string valor_reteica { get; set; }
        public string valor_a_pagar { get; set; }
    }

}
