namespace nomina
{
    public class Retencion_Detalle
    {
        /// <summary>
        /// Int code reads as 0 when unset; amounts are unchecked strings.
        /// </summary>
        public int codigo { get; set; }
        public string porcentaje { get; set; }
        public string valor_base { get; set; }
        public string valor_retenido { get; set; }
    }

}
