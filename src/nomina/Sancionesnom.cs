namespace nomina
{
    class Sancionesnom
    {
        /// <summary>
        /// tipo is free text; no set of allowed values is enforced.
        /// </summary>
        public string tipo { get; set; }
        public string deduccion { get; set; }
    }

}
