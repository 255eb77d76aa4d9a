namespace nomina
{
    /// <summary>
    /// x, y and size are strings and need parsing before numeric use.
    /// </summary>
    public class Rg_coordenadas
    {
        public string x { get; set; }
        public string y { get; set; }
        public string size { get; set; }
    }

}
