namespace nomina
{
    /// <summary>
    /// Holds two string values, both null until set.
    /// </summary>
    class viaticosnom
    {
        public string salarial { get; set; }
        public string pago { get; set; }
    }
}
