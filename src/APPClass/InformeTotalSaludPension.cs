namespace APPClass
{
    /// <summary>Los años que tienen periodos de nómina, para elegir el año de los informes de aportes.</summary>
    public class InformeTotalSaludPension
    {
        /// <summary>El año de los informes.</summary>
        public short Anio { get; set; }

        /// <summary>El primer año con periodos (el actual si no hay ninguno).</summary>
        public int AnioMinimo
        {
            get { return System.Convert.ToInt32(Conexion.Escalar("select coalesce(min(anio), extract(year from current_date)::int) from tbl_periodos")); }
        }

        /// <summary>El último año con periodos (el actual si no hay ninguno).</summary>
        public int AnioMaximo
        {
            get { return System.Convert.ToInt32(Conexion.Escalar("select coalesce(max(anio), extract(year from current_date)::int) from tbl_periodos")); }
        }
    }
}
