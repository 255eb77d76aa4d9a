namespace nomina
{
    class Sindicatosnom
    {
        /// <summary>
        /// Same shape as Saludnom; the percentage is not checked against deduccion.
        /// </summary>
        public string porcentaje { get; set; }
        public string deduccion { get; set; }
    }

}
