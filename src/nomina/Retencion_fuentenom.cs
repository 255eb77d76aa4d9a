namespace nomina
{
    class Retencion_fuentenom
    {
        /// <summary>
        /// Amount held as a string, so no numeric range is enforced.
        /// </summary>
        public string deduccion { get; set; }
    }

}
