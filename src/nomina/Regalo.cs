namespace nomina
{
    public class Regalo
    {
        public bool es_regalo { get; set; }
        /// <summary>
        /// Unset, this is 0 while precio_referencia is null.
        /// </summary>
        public int cod_precio_referencia { get; set; }
        public string precio_referencia { get; set; }
    }

}
