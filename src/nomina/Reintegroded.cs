namespace nomina
{
    class Reintegroded
    {
        /// <summary>
        /// Single string amount; null when absent, since string defaults to null.
        /// </summary>
        public string deduccion { get; set; }
    }

}
