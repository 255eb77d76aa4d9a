namespace nomina
{
    class Reintegronom
    {
        /// <summary>
        /// Only field; a missing value stays null, not zero.
        /// </summary>
        public string pago { get; set; }
    }

}
