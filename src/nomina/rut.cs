namespace nomina
{
    class rut
    {
        /// <summary>
        /// Both arrays are null until assigned, not empty; check before iterating.
        /// </summary>
        public string[] resp_calidades_atributos { get; set; }
        public string[] usuario_aduanero { get; set; }
    }

}
