namespace nomina
{
    /// <summary>
    /// Percentage and amount are separate strings; nothing here links them.
    /// </summary>
    class Saludnom
    {
        public string porcentaje { get; set; }
        public string deduccion { get; set; }
    }

}
