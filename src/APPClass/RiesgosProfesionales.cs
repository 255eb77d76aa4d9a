using System;
using System.Data;
using System.Linq;
using Npgsql;

namespace APPClass
{
    /// <summary>Aportes a riesgos laborales (ARL) de un mes, los que calcula salud.Aportes.</summary>
    public class RiesgosProfesionales
    {
        /// <summary>
        /// Los aportes a la ARL de los empleados <paramref name="codigos"/> ("A1,B2") en los periodos del año y
        /// mes: la tabla "riesgos" (codigo, nombre, centro, dias, ibc, tarifa, aporte; la tarifa es 0 en los
        /// centros sin riesgos) y la tabla "arl" (codigo, nit, nombre de la ARL de la entidad, la primera de
        /// tbl_fondos_riesgos).
        /// </summary>
        public DataSet getDSReporteRiesgos(string codigos, int anio, short mes)
        {
            int[] periodos = Conexion.Consultar("select id from tbl_periodos where anio = @anio and mes = @mes",
                new NpgsqlParameter("anio", anio), new NpgsqlParameter("mes", (int)mes)).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["id"])).ToArray();
            string[] lista = (codigos ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).ToArray();
            DataTable parafiscales;
            DataTable a = salud.Aportes(periodos, lista, true, true, out parafiscales);
            decimal tarifa = Convert.ToDecimal(salud.Tarifas()["porcentaje_riesgos"]);

            DataSet ds = new DataSet();
            DataTable riesgos = ds.Tables.Add("riesgos");
            riesgos.Columns.Add("codigo", typeof(string));
            riesgos.Columns.Add("nombre", typeof(string));
            riesgos.Columns.Add("centro", typeof(string));
            riesgos.Columns.Add("dias", typeof(int));
            riesgos.Columns.Add("ibc", typeof(long));
            riesgos.Columns.Add("tarifa", typeof(decimal));
            riesgos.Columns.Add("aporte", typeof(long));
            foreach (DataRow r in a.Rows)
                riesgos.Rows.Add(r["codigo"], r["nombres"], r["centro"], r["dias"], r["ibc"], (bool)r["aplica_riesgos"] ? tarifa : 0m, r["riesgos"]);
            Conexion.Llenar(ds, "arl", "select coalesce(codigo, '') as codigo, coalesce(nit, '') as nit, coalesce(nombre, '') as nombre " +
                "from tbl_fondos_riesgos order by id limit 1");
            return ds;
        }
    }
}
