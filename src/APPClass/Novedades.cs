using System;
using System.Data;
using System.Linq;
using Npgsql;

namespace APPClass
{
    /// <summary>Novedades de nómina: los conceptos que se registran a los empleados y sus informes.</summary>
    public class Novedades
    {
        /// <summary>Los conceptos (id, alias) para las listas de selección.</summary>
        public DataTable getListaNovedades
        {
            get { return Conexion.Consultar("select id, alias from tbl_conceptos order by alias"); }
        }

        /// <summary>
        /// Los conceptos que se registran como novedad (id, alias, tipo, formula, es_valor, es_cantidad);
        /// no los de salud y pensión, que se liquidan con los demás movimientos.
        /// </summary>
        public DataTable getConceptosNovedad
        {
            get
            {
                return Conexion.Consultar(
                    "select c.id, coalesce(nullif(c.alias, ''), c.nombre) as alias, coalesce(t.nombre, 'DEVENGO') as tipo, coalesce(c.formula, '') as formula, " +
                    "c.es_valor, c.es_cantidad from tbl_conceptos c left join tbl_tipos_concepto t on t.id = c.tipo_concepto " +
                    "where not c.es_salud and not c.es_pension order by 2");
            }
        }

        /// <summary>Los movimientos del empleado en el periodo (id, concepto_id, concepto, tipo, cantidad, valor).</summary>
        public DataTable getNovedadesEmpleado(int periodoId, string codigo)
        {
            return Conexion.Consultar(
                "select n.id, n.concepto_id, coalesce(nullif(c.alias, ''), c.nombre) as concepto, coalesce(t.nombre, 'DEVENGO') as tipo, n.cantidad, n.valor " +
                "from tbl_nomina n left join tbl_conceptos c on c.id = n.concepto_id left join tbl_tipos_concepto t on t.id = n.tipo_id " +
                "where n.periodo_id = @periodo and n.codigo = @codigo order by n.tipo_id, n.id",
                new NpgsqlParameter("periodo", periodoId), new NpgsqlParameter("codigo", codigo ?? ""));
        }

        /// <summary>
        /// El valor de la novedad: con fórmula en el concepto, el de la fórmula con el sueldo del
        /// empleado y la cantidad (aproximado como dice el concepto); sin fórmula, el valor dado.
        /// </summary>
        public long ValorNovedad(int conceptoId, string codigo, decimal cantidad, long valor)
        {
            DataTable dt = Conexion.Consultar(
                "select coalesce(c.formula, '') as formula, c.aproximacion, coalesce(p.sueldo, 0) as sueldo from tbl_conceptos c " +
                "left join tbl_personal p on p.codigo = @codigo where c.id = @concepto",
                new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("concepto", conceptoId));
            if (dt.Rows.Count == 0 || dt.Rows[0]["formula"].ToString().Trim() == "")
                return valor;
            return Liquidacion.Aproximar(Liquidacion.EvaluarFormula(dt.Rows[0]["formula"].ToString(), Convert.ToDecimal(dt.Rows[0]["sueldo"]), cantidad),
                Convert.ToInt32(dt.Rows[0]["aproximacion"]));
        }

        /// <summary>
        /// Registra la novedad del empleado en el periodo como movimiento de tbl_nomina, con el tipo y
        /// la marca de factor salarial del concepto; si ya tiene ese concepto en el periodo, lo
        /// reemplaza. Devuelve el valor guardado (ValorNovedad).
        /// </summary>
        public long RegistrarNovedad(int periodoId, string codigo, int conceptoId, decimal cantidad, long valor)
        {
            long v = ValorNovedad(conceptoId, codigo, cantidad, valor);
            Func<NpgsqlParameter[]> parametros = () => new NpgsqlParameter[] {
                new NpgsqlParameter("periodo", periodoId), new NpgsqlParameter("codigo", codigo ?? ""),
                new NpgsqlParameter("concepto", conceptoId), new NpgsqlParameter("cantidad", (double)cantidad), new NpgsqlParameter("valor", v) };
            int filas = Conexion.Ejecutar(
                "update tbl_nomina n set cantidad = @cantidad, valor = @valor, tipo_id = coalesce(c.tipo_concepto, 1), factor_salarial = c.factor_salarial " +
                "from tbl_conceptos c where c.id = n.concepto_id and n.periodo_id = @periodo and n.codigo = @codigo and n.concepto_id = @concepto",
                parametros());
            if (filas == 0)
                Conexion.Ejecutar(
                    "insert into tbl_nomina (codigo, periodo_id, concepto_id, cantidad, tipo_id, valor, factor_salarial) " +
                    "select @codigo, @periodo, c.id, @cantidad, coalesce(c.tipo_concepto, 1), @valor, c.factor_salarial from tbl_conceptos c where c.id = @concepto",
                    parametros());
            return v;
        }

        /// <summary>Quita el movimiento.</summary>
        public void EliminarNovedad(int id)
        {
            Conexion.Ejecutar("delete from tbl_nomina where id = @id", new NpgsqlParameter("id", id));
        }

        /// <summary>Los conceptos para elegir en el informe de novedades (id, novedad, tipo).</summary>
        public DataTable getDtNovedades
        {
            get
            {
                return Conexion.Consultar(
                    "select c.id, coalesce(nullif(c.alias, ''), c.nombre) as novedad, coalesce(t.nombre, 'DEVENGO') as tipo " +
                    "from tbl_conceptos c left join tbl_tipos_concepto t on t.id = c.tipo_concepto order by 2");
            }
        }

        /// <summary>
        /// Las novedades de los conceptos en los periodos (listas de id entre comillas: "'3','7'") de los
        /// empleados de los centros de costo (id separados por comas): "NovedadesXEmpleado" (codigo, nombre,
        /// novedad, tipo, cantidad, valor) acumuladas por empleado y concepto, "NovedadesAcumulado" (novedad,
        /// tipo, empleados, cantidad, valor) por concepto y "encabezado", una fila con los nombres de los periodos.
        /// </summary>
        public DataSet getReporteNovedades(string periodos, string conceptos, string centros)
        {
            Func<NpgsqlParameter[]> parametros = () => new NpgsqlParameter[] {
                new NpgsqlParameter("periodos", Ids(periodos)), new NpgsqlParameter("conceptos", Ids(conceptos)), new NpgsqlParameter("centros", Ids(centros)) };
            const string movimientos =
                "from tbl_nomina n join tbl_personal p on p.codigo = n.codigo join tbl_conceptos c on c.id = n.concepto_id " +
                "left join tbl_tipos_concepto t on t.id = n.tipo_id " +
                "where n.periodo_id = any(@periodos) and n.concepto_id = any(@conceptos) and p.centro = any(@centros) ";
            DataSet ds = new DataSet();
            Conexion.Llenar(ds, "NovedadesXEmpleado",
                "select p.codigo, trim(coalesce(p.nombre, '') || ' ' || coalesce(p.apellido, '')) as nombre, coalesce(nullif(c.alias, ''), c.nombre) as novedad, " +
                "coalesce(t.nombre, 'DEVENGO') as tipo, sum(n.cantidad) as cantidad, sum(n.valor) as valor " + movimientos +
                "group by p.codigo, c.id, t.nombre order by 2, 1, 3", parametros());
            Conexion.Llenar(ds, "NovedadesAcumulado",
                "select coalesce(nullif(c.alias, ''), c.nombre) as novedad, coalesce(t.nombre, 'DEVENGO') as tipo, count(distinct p.codigo) as empleados, " +
                "sum(n.cantidad) as cantidad, sum(n.valor) as valor " + movimientos + "group by c.id, t.nombre order by 1", parametros());
            DataTable encabezado = ds.Tables.Add("encabezado");
            encabezado.Columns.Add("periodos", typeof(string));
            encabezado.Rows.Add(NombresPeriodos(Ids(periodos)));
            return ds;
        }

        /// <summary>
        /// Los movimientos de los empleados (codigos entre comillas: "'A1','B2'") en los periodos (ids: "3,7"):
        /// "movimientos" (codigo, concepto, devengos, deducidos) sumados por empleado y concepto, "personal"
        /// (codigo, nombre como apellido y nombre, y sus totales devengos, deducidos, neto) de los empleados con
        /// movimientos, y "fechas" (inicio y fin de los periodos). Para el informe lineal, las tablas sueltas;
        /// si no, "personal" lleva sus movimientos en la relación personal_movimientos.
        /// </summary>
        public DataSet getNovedadesMensuales(string periodos, string codigos, bool lineal)
        {
            Func<NpgsqlParameter[]> parametros = () => new NpgsqlParameter[] {
                new NpgsqlParameter("periodos", Ids(periodos)), new NpgsqlParameter("codigos", Codigos(codigos)) };
            const string valores =
                "sum(case when n.tipo_id = 2 then 0 else n.valor end)::bigint as devengos, sum(case when n.tipo_id = 2 then n.valor else 0 end)::bigint as deducidos ";
            const string elegidos = "where n.periodo_id = any(@periodos) and n.codigo = any(@codigos) ";
            DataSet ds = new DataSet();
            Conexion.Llenar(ds, "movimientos",
                "select n.codigo, coalesce(nullif(c.alias, ''), c.nombre, '') as concepto, " + valores +
                "from tbl_nomina n left join tbl_conceptos c on c.id = n.concepto_id " + elegidos +
                "group by n.codigo, c.id order by min(n.tipo_id), c.id, n.codigo", parametros());
            Conexion.Llenar(ds, "personal",
                "select p.codigo, trim(coalesce(p.apellido, '') || ' ' || coalesce(p.nombre, '')) as nombre, m.devengos, m.deducidos, " +
                "m.devengos - m.deducidos as neto from tbl_personal p join (select n.codigo, " + valores + "from tbl_nomina n " + elegidos +
                "group by n.codigo) m on m.codigo = p.codigo order by 2", parametros());
            Conexion.Llenar(ds, "fechas", "select min(fecha_inicial) as inicio, max(fecha_final) as fin from tbl_periodos where id = any(@periodos)",
                new NpgsqlParameter("periodos", Ids(periodos)));
            if (!lineal)
                ds.Relations.Add("personal_movimientos", ds.Tables["personal"].Columns["codigo"], ds.Tables["movimientos"].Columns["codigo"], false);
            return ds;
        }

        /// <summary>
        /// Lo que los movimientos de los conceptos que afectan a un tercero (afecta_tercero, con el nit del
        /// concepto) suman en los periodos (ids: "3,5") para los empleados de los centros de costo (id separados
        /// por comas): "terceros" (nit, razon_social, valor) y sus "movimientos" (nit, codigo, nombre, concepto,
        /// valor) en la relación terceros_movimientos.
        /// </summary>
        public DataSet dsReporteTerceros(string periodos, string centros)
        {
            Func<NpgsqlParameter[]> parametros = () => new NpgsqlParameter[] {
                new NpgsqlParameter("periodos", Ids(periodos)), new NpgsqlParameter("centros", Ids(centros)) };
            const string movimientos =
                "from tbl_nomina n join tbl_personal p on p.codigo = n.codigo join tbl_conceptos c on c.id = n.concepto_id " +
                "left join tbl_terceros tr on tr.numero_identificacion = c.nit " +
                "where c.afecta_tercero and n.periodo_id = any(@periodos) and p.centro = any(@centros) ";
            DataSet ds = new DataSet();
            Conexion.Llenar(ds, "terceros",
                "select coalesce(c.nit, '') as nit, coalesce(tr.razon_social, '') as razon_social, sum(n.valor) as valor " + movimientos +
                "group by 1, 2 order by 2, 1", parametros());
            Conexion.Llenar(ds, "movimientos",
                "select coalesce(c.nit, '') as nit, p.codigo, trim(coalesce(p.nombre, '') || ' ' || coalesce(p.apellido, '')) as nombre, " +
                "coalesce(nullif(c.alias, ''), c.nombre) as concepto, sum(n.valor) as valor " + movimientos +
                "group by c.nit, p.codigo, c.id order by 3, 2, 4", parametros());
            ds.Relations.Add("terceros_movimientos", ds.Tables["terceros"].Columns["nit"], ds.Tables["movimientos"].Columns["nit"], false);
            return ds;
        }

        /// <summary>Los id de una lista separada por comas, con o sin comillas: "'3','7'" o "3,7".</summary>
        internal static int[] Ids(string lista)
        {
            return Codigos(lista).Select(int.Parse).ToArray();
        }

        /// <summary>Los elementos de una lista separada por comas, sin sus comillas: "'A1','B2'" da A1 y B2.</summary>
        internal static string[] Codigos(string lista)
        {
            return (lista ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim().Trim('\'')).ToArray();
        }

        /// <summary>Los nombres de los periodos en orden, separados por comas: "ENERO 2026 - 1, FEBRERO 2026 - 1".</summary>
        static string NombresPeriodos(int[] ids)
        {
            DataTable dt = Conexion.Consultar("select anio, mes, periodo from tbl_periodos where id = any(@ids) order by anio, mes, periodo",
                new NpgsqlParameter("ids", ids));
            return string.Join(", ", dt.Rows.Cast<DataRow>().Select(r =>
                new Periodos().getNombreMes(Convert.ToInt32(r["mes"])) + " " + r["anio"] + " - " + r["periodo"]));
        }
    }
}
