namespace nomina
{
    class Teletrabajonom
    {
        /// <summary>
        /// Single string payment; null when the field is never set.
        /// </summary>
        public string pago { get; set; }
    }

}
