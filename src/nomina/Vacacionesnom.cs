namespace nomina
{
    class Vacacionesnom
    {
        public string tipo { get; set; }
        public string fecha_inicio { get; set; }
        public string fecha_fin { get; set; }
        /// <summary>
        /// The only numeric member; as a decimal it can hold fractional day counts.
        /// </summary>
        public decimal cantidad_dias { get; set; }
        public string pago { get; set; }
    }
}
