using System;
using System.Data;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Aportes a la seguridad social y parafiscales de los periodos de nómina. Por empleado: el ingreso base
    /// de cotización (IBC, la suma de sus devengos que son factor salarial), su parte de salud y de pensión
    /// (sus deducciones de conceptos es_salud, y es_pension o es_fondo_solidaridad) y la del empleador:
    /// salud, pensión y riesgos laborales a los porcentajes de tbl_parametro y a cada fondo parafiscal el
    /// suyo. Cada aporte del empleador se aproxima al múltiplo de 100 superior, como en la planilla de
    /// aportes. El centro de costo del empleado dice qué aportes lleva (seguridad_social: salud; pension;
    /// riesgos; parafiscales); un empleado sin centro los lleva todos.
    /// </summary>
    public class salud
    {
        /// <summary>
        /// Los aportes del periodo por fondo: la tabla "fondos" (fondo, tipo, nit, nombre y los totales
        /// empleado, empresa y total) en el orden salud, fondos de pensiones, ARL y fondos parafiscales, y la
        /// tabla "aportes" (fondo, codigo, nombre, dias, ibc, empleado, empresa, total) de cada empleado en
        /// cada fondo, unidas por la relación fondos_aportes. Un fondo sin aportes no aparece.
        /// </summary>
        public DataSet dsReporteSaludParafiscales(string idPeriodo)
        {
            DataTable parafiscales;
            DataTable a = Aportes(new[] { int.Parse(idPeriodo) }, null, true, true, out parafiscales);

            DataSet ds = new DataSet();
            DataTable fondos = ds.Tables.Add("fondos");
            fondos.Columns.Add("fondo", typeof(string));
            fondos.Columns.Add("tipo", typeof(string));
            fondos.Columns.Add("nit", typeof(string));
            fondos.Columns.Add("nombre", typeof(string));
            DataTable aportes = ds.Tables.Add("aportes");
            aportes.Columns.Add("fondo", typeof(string));
            aportes.Columns.Add("codigo", typeof(string));
            aportes.Columns.Add("nombre", typeof(string));
            aportes.Columns.Add("dias", typeof(int));
            aportes.Columns.Add("ibc", typeof(long));
            foreach (DataTable t in ds.Tables)
                foreach (string c in new[] { "empleado", "empresa", "total" })
                    t.Columns.Add(c, typeof(long)).DefaultValue = 0L;
            fondos.PrimaryKey = new[] { fondos.Columns["fondo"] };
            ds.Relations.Add("fondos_aportes", fondos.Columns["fondo"], aportes.Columns["fondo"]);

            DataTable arl = Conexion.Consultar("select coalesce(nit, '') as nit, coalesce(nombre, '') as nombre from tbl_fondos_riesgos order by id limit 1");
            string arlNit = arl.Rows.Count == 0 ? "" : arl.Rows[0]["nit"].ToString();
            string arlNombre = arl.Rows.Count == 0 ? "SIN ARL" : arl.Rows[0]["nombre"].ToString();

            foreach (DataRow r in a.Rows)
                Agregar(ds, "SALUD", "SALUD", "", "SALUD (EPS)", r, (long)r["salud_empleado"], (long)r["salud_empresa"]);
            foreach (DataRow r in a.Rows)
                Agregar(ds, "PEN-" + r["pension_id"], "PENSION", r["pension_nit"].ToString(), r["pension_nombre"].ToString(), r,
                    (long)r["pension_empleado"], (long)r["pension_empresa"]);
            foreach (DataRow r in a.Rows)
                Agregar(ds, "ARL", "RIESGOS LABORALES", arlNit, arlNombre, r, 0, (long)r["riesgos"]);
            foreach (DataRow p in parafiscales.Rows)
                foreach (DataRow r in a.Rows)
                    Agregar(ds, "PAR-" + p["id"], "PARAFISCALES", p["nit"].ToString(), p["nombre"].ToString(), r, 0, (long)r["par_" + p["id"]]);
            return ds;
        }

        static void Agregar(DataSet ds, string fondo, string tipo, string nit, string nombre, DataRow r, long empleado, long empresa)
        {
            if (empleado + empresa == 0)
                return;
            DataTable fondos = ds.Tables["fondos"];
            DataRow f = fondos.Rows.Find(fondo) ?? fondos.Rows.Add(fondo, tipo, nit, nombre);
            f["empleado"] = (long)f["empleado"] + empleado;
            f["empresa"] = (long)f["empresa"] + empresa;
            f["total"] = (long)f["total"] + empleado + empresa;
            ds.Tables["aportes"].Rows.Add(fondo, r["codigo"], r["nombres"], r["dias"], r["ibc"], empleado, empresa, empleado + empresa);
        }

        /// <summary>Los porcentajes de aportes de tbl_parametro (la primera fila; ceros si no hay).</summary>
        internal static DataRow Tarifas()
        {
            return Conexion.Consultar(
                "select coalesce(sum(porcentaje_salud), 0) as porcentaje_salud, coalesce(sum(porcentaje_pension), 0) as porcentaje_pension, " +
                "coalesce(sum(porcentaje_salud_empresa), 0) as porcentaje_salud_empresa, coalesce(sum(porcentaje_pension_empresa), 0) as porcentaje_pension_empresa, " +
                "coalesce(sum(porcentaje_riesgos), 0) as porcentaje_riesgos from (select * from tbl_parametro order by id limit 1) p").Rows[0];
        }

        /// <summary>
        /// Una fila por empleado con movimientos en los periodos (solo los de <paramref name="codigos"/> si no es
        /// null): codigo, nombre, apellido, nombres, centro, sueldo, dias (los días trabajados en los periodos,
        /// máximo 30), ibc, salud_empleado, salud_empresa, pension_id, pension_nit, pension_nombre (su fondo),
        /// pension_empleado, pension_empresa, riesgos, par_&lt;id&gt; (el aporte a cada fondo parafiscal, cuyas filas
        /// quedan en <paramref name="parafiscales"/>) y las marcas sln, ige, lma, vac, irl de sus novedades.
        /// Con <paramref name="devengados"/> en false el IBC es el sueldo por los días / 30; con
        /// <paramref name="deducidos"/> en false la parte del empleado se calcula a los porcentajes de
        /// tbl_parametro en vez de tomarse de sus deducciones.
        /// </summary>
        internal static DataTable Aportes(int[] periodos, string[] codigos, bool devengados, bool deducidos, out DataTable parafiscales)
        {
            DataTable a = Conexion.Consultar(
                "select e.codigo, coalesce(e.nombre, '') as nombre, coalesce(e.apellido, '') as apellido, " +
                "trim(coalesce(e.nombre, '') || ' ' || coalesce(e.apellido, '')) as nombres, coalesce(c.nombre, '') as centro, " +
                "coalesce(e.sueldo, 0) as sueldo, coalesce(c.seguridad_social, true) as aplica_salud, coalesce(c.pension, true) as aplica_pension, " +
                "coalesce(c.riesgos, true) as aplica_riesgos, coalesce(c.parafiscales, true) as aplica_parafiscales, " +
                "coalesce(f.id, 0) as pension_id, coalesce(f.nit, '') as pension_nit, coalesce(f.nombre, 'SIN FONDO DE PENSIONES') as pension_nombre, " +
                "coalesce(sum(n.valor) filter (where n.tipo_id = 1 and n.factor_salarial), 0) as devengos, " +
                "coalesce(sum(n.valor) filter (where n.tipo_id = 2 and k.es_salud), 0) as deduccion_salud, " +
                "coalesce(sum(n.valor) filter (where n.tipo_id = 2 and (k.es_pension or k.es_fondo_solidaridad)), 0) as deduccion_pension, " +
                "coalesce(bool_or(k.sln), false) as sln, coalesce(bool_or(k.ige), false) as ige, coalesce(bool_or(k.lma), false) as lma, " +
                "coalesce(bool_or(k.vacacion or k.vacacionesdisfrutadas), false) as vac, coalesce(bool_or(k.irl), false) as irl " +
                "from tbl_nomina n join tbl_personal e on e.codigo = n.codigo left join tbl_conceptos k on k.id = n.concepto_id " +
                "left join tbl_centros_costo c on c.id = e.centro left join tbl_pension f on f.id = e.pension " +
                "where n.periodo_id = any(@periodos) and (@todos or e.codigo = any(@codigos)) " +
                "group by e.codigo, c.id, f.id order by e.apellido, e.nombre, e.codigo",
                new NpgsqlParameter("periodos", periodos), new NpgsqlParameter("todos", codigos == null),
                new NpgsqlParameter("codigos", codigos ?? new string[0]));
            parafiscales = Conexion.Consultar("select id, nombre, coalesce(nit, '') as nit, porcentaje, sena, icbf, ccf, men, esap from tbl_parafiscales order by id");

            DataRow t = Tarifas();
            foreach (string c in new[] { "ibc", "salud_empleado", "salud_empresa", "pension_empleado", "pension_empresa", "riesgos" })
                a.Columns.Add(c, typeof(long));
            a.Columns.Add("dias", typeof(int));
            foreach (DataRow p in parafiscales.Rows)
                a.Columns.Add("par_" + p["id"], typeof(long));

            string lista = string.Join(",", periodos);
            Periodos per = new Periodos();
            foreach (DataRow r in a.Rows)
            {
                int dias = Math.Min(30, per.DiasTrabajadosPeriodos(lista, r["codigo"].ToString()));
                long ibc = devengados ? Convert.ToInt64(r["devengos"])
                    : Liquidacion.Aproximar(Convert.ToDecimal(r["sueldo"]) / 30 * dias, 0);
                r["dias"] = dias;
                r["ibc"] = ibc;
                bool aplicaSalud = (bool)r["aplica_salud"], aplicaPension = (bool)r["aplica_pension"];
                r["salud_empleado"] = deducidos ? Convert.ToInt64(r["deduccion_salud"]) : Aporte(aplicaSalud, ibc, t["porcentaje_salud"]);
                r["pension_empleado"] = deducidos ? Convert.ToInt64(r["deduccion_pension"]) : Aporte(aplicaPension, ibc, t["porcentaje_pension"]);
                r["salud_empresa"] = Aporte(aplicaSalud, ibc, t["porcentaje_salud_empresa"]);
                r["pension_empresa"] = Aporte(aplicaPension, ibc, t["porcentaje_pension_empresa"]);
                r["riesgos"] = Aporte((bool)r["aplica_riesgos"], ibc, t["porcentaje_riesgos"]);
                foreach (DataRow p in parafiscales.Rows)
                    r["par_" + p["id"]] = Aporte((bool)r["aplica_parafiscales"], ibc, p["porcentaje"]);
            }
            return a;
        }

        /// <summary>El IBC por el porcentaje, aproximado al múltiplo de 100 superior; 0 si el aporte no aplica.</summary>
        static long Aporte(bool aplica, long ibc, object porcentaje)
        {
            return aplica ? Liquidacion.Aproximar(ibc * Convert.ToDecimal(porcentaje), 100) : 0;
        }
    }
}
