using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;

namespace APPClass
{
    /// <summary>Empleado (tabla tbl_personal; codigo es el número de identificación) y las listas de empleados.</summary>
    public class Empleado
    {
        public string codigo = "";
        public string nombre = "";
        public string apellido = "";
        public string email = "";
        public decimal sueldo;
        /// <summary>Id del cargo (tbl_cargos).</summary>
        public int? cargo;
        /// <summary>Id del centro de costo (tbl_centros_costo).</summary>
        public int? centro;
        /// <summary>Fecha de ingreso.</summary>
        public DateTime? fechaing;
        public bool activo = true;
        public bool horas_extras;
        /// <summary>Id del fondo de cesantías (tbl_cesantias).</summary>
        public int? cesantias;
        /// <summary>Id del fondo de pensiones (tbl_pension).</summary>
        public int? pension;
        /// <summary>La foto en JPEG, o null.</summary>
        public byte[] foto;

        public Empleado()
        {
        }

        public Empleado(string codigo)
        {
            this.codigo = codigo;
        }

        /// <summary>Con abrir, carga enseguida el registro del empleado, activo o no (AbrirEmpleado(false)).</summary>
        public Empleado(string codigo, bool abrir) : this(codigo)
        {
            if (abrir)
                AbrirEmpleado(false);
        }

        /// <summary>
        /// Carga el registro del empleado con el codigo de este objeto. Con soloActivos un empleado
        /// inactivo no se carga; si no se carga, los campos quedan como estaban.
        /// </summary>
        public void AbrirEmpleado(bool soloActivos)
        {
            DataTable dt = Conexion.Consultar(
                "select codigo, nombre, apellido, email, sueldo, cargo, centro, fechaing, activo, horas_extras, cesantias, pension, foto " +
                "from tbl_personal where codigo = @codigo and (activo or not @soloActivos)",
                new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("soloActivos", soloActivos));
            if (dt.Rows.Count == 0)
                return;
            DataRow r = dt.Rows[0];
            nombre = r["nombre"].ToString();
            apellido = r["apellido"].ToString();
            email = r["email"].ToString();
            sueldo = r["sueldo"] is DBNull ? 0 : Convert.ToDecimal(r["sueldo"]);
            cargo = r["cargo"] is DBNull ? (int?)null : Convert.ToInt32(r["cargo"]);
            centro = r["centro"] is DBNull ? (int?)null : Convert.ToInt32(r["centro"]);
            fechaing = r["fechaing"] is DBNull ? (DateTime?)null : Convert.ToDateTime(r["fechaing"]);
            activo = Convert.ToBoolean(r["activo"]);
            horas_extras = Convert.ToBoolean(r["horas_extras"]);
            cesantias = r["cesantias"] is DBNull ? (int?)null : Convert.ToInt32(r["cesantias"]);
            pension = r["pension"] is DBNull ? (int?)null : Convert.ToInt32(r["pension"]);
            foto = r["foto"] as byte[];
        }

        /// <summary>Dice si ya hay un empleado con este codigo.</summary>
        public bool ComprobarExistencia()
        {
            return Conexion.Escalar("select 1 from tbl_personal where codigo = @codigo", new NpgsqlParameter("codigo", codigo ?? "")) != null;
        }

        public void InsertarEmpleado()
        {
            Conexion.Ejecutar(
                "insert into tbl_personal (codigo, nombre, apellido, email, sueldo, cargo, centro, fechaing, activo, horas_extras, cesantias, pension, foto) " +
                "values (@codigo, @nombre, @apellido, @email, @sueldo, @cargo, @centro, @fechaing, @activo, @horas_extras, @cesantias, @pension, @foto)",
                Parametros());
        }

        /// <summary>Reemplaza los datos del empleado con este codigo.</summary>
        public void ActualizarEmpleado()
        {
            Conexion.Ejecutar(
                "update tbl_personal set nombre = @nombre, apellido = @apellido, email = @email, sueldo = @sueldo, cargo = @cargo, centro = @centro, " +
                "fechaing = @fechaing, activo = @activo, horas_extras = @horas_extras, cesantias = @cesantias, pension = @pension, foto = @foto " +
                "where codigo = @codigo",
                Parametros());
        }

        NpgsqlParameter[] Parametros()
        {
            return new NpgsqlParameter[] {
                new NpgsqlParameter("codigo", codigo ?? ""),
                new NpgsqlParameter("nombre", nombre ?? ""),
                new NpgsqlParameter("apellido", apellido ?? ""),
                new NpgsqlParameter("email", email ?? ""),
                new NpgsqlParameter("sueldo", sueldo),
                new NpgsqlParameter("cargo", NpgsqlTypes.NpgsqlDbType.Integer) { Value = (object)cargo ?? DBNull.Value },
                new NpgsqlParameter("centro", NpgsqlTypes.NpgsqlDbType.Integer) { Value = (object)centro ?? DBNull.Value },
                new NpgsqlParameter("fechaing", NpgsqlTypes.NpgsqlDbType.Date) { Value = (object)fechaing ?? DBNull.Value },
                new NpgsqlParameter("activo", activo),
                new NpgsqlParameter("horas_extras", horas_extras),
                new NpgsqlParameter("cesantias", NpgsqlTypes.NpgsqlDbType.Integer) { Value = (object)cesantias ?? DBNull.Value },
                new NpgsqlParameter("pension", NpgsqlTypes.NpgsqlDbType.Integer) { Value = (object)pension ?? DBNull.Value },
                new NpgsqlParameter("foto", NpgsqlTypes.NpgsqlDbType.Bytea) { Value = (object)foto ?? DBNull.Value } };
        }

        /// <summary>
        /// Empleados de la lista (id, foto, codigo, nombre completo, centro y nombre_centro), activos
        /// o inactivos.
        /// </summary>
        DataTable Lista(bool activos)
        {
            return Conexion.Consultar(
                "select p.id, p.foto, p.codigo, trim(coalesce(p.nombre, '') || ' ' || coalesce(p.apellido, '')) as nombre, p.centro, " +
                "c.nombre as nombre_centro from tbl_personal p left join tbl_centros_costo c on c.id = p.centro " +
                "where p.activo = @activo order by p.nombre, p.apellido",
                new NpgsqlParameter("activo", activos));
        }

        public DataTable dtListaEmpleados()
        {
            return Lista(true);
        }

        public DataTable dtListaEmpleadosInactivos()
        {
            return Lista(false);
        }

        /// <summary>Los empleados activos (codigo, nombre completo) a los que se otorgan vacaciones.</summary>
        public DataTable dtEmpleadosVacaciones
        {
            get
            {
                return Conexion.Consultar(
                    "select codigo, trim(coalesce(nombre, '') || ' ' || coalesce(apellido, '')) as nombre from tbl_personal " +
                    "where activo order by nombre, apellido");
            }
        }

        /// <summary>Los empleados del centro de costo, activos e inactivos (codigo, nombre_completo, activo).</summary>
        public DataTable getEmpleadosPorCentroCostos(int centroId)
        {
            return Conexion.Consultar(
                "select codigo, trim(coalesce(nombre, '') || ' ' || coalesce(apellido, '')) as nombre_completo, activo from tbl_personal " +
                "where centro = @centro order by nombre, apellido",
                new NpgsqlParameter("centro", centroId));
        }

        /// <summary>
        /// El desprendible de pago del empleado (codigo) en el periodo abierto: la tabla "liquidacion" (datos del
        /// empleado y del periodo, totales y neto a pagar) y sus "movimientos"; sin filas si el empleado no tiene
        /// movimientos en el periodo. Con varios periodos abiertos no se sabe cuál es el actual: lanza una excepción.
        /// </summary>
        public DataSet getDesprendiblePagoEmpleado
        {
            get { return Desprendibles(new[] { codigo ?? "" }, PeriodoAbierto()); }
        }

        /// <summary>Los desprendibles de los empleados en el periodo abierto, como getDesprendiblePagoEmpleado.</summary>
        public DataSet getRangoDesprendibles(List<string> codigos)
        {
            return Desprendibles(codigos.ToArray(), PeriodoAbierto());
        }

        /// <summary>Los desprendibles del empleado (codigo) en los periodos desde y hasta (ids) y los que hay entre ellos.</summary>
        public DataSet getDesprendiblesPeriodos(int desde, int hasta)
        {
            DataTable dt = Conexion.Consultar(
                "select p.id from tbl_periodos p, tbl_periodos d, tbl_periodos h where d.id = @desde and h.id = @hasta and " +
                "p.anio * 10000 + p.mes * 100 + p.periodo between least(d.anio * 10000 + d.mes * 100 + d.periodo, h.anio * 10000 + h.mes * 100 + h.periodo) " +
                "and greatest(d.anio * 10000 + d.mes * 100 + d.periodo, h.anio * 10000 + h.mes * 100 + h.periodo)",
                new NpgsqlParameter("desde", desde), new NpgsqlParameter("hasta", hasta));
            return Desprendibles(new[] { codigo ?? "" }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["id"])).ToArray());
        }

        static int[] PeriodoAbierto()
        {
            DataTable dt = Conexion.Consultar("select id from tbl_periodos where not cerrado");
            if (dt.Rows.Count > 1)
                throw new InvalidOperationException("Hay varios periodos abiertos.");
            return dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["id"])).ToArray();
        }

        /// <summary>
        /// Una fila de "liquidacion" por empleado y periodo con movimientos (entidad, empleado, periodo, devengos,
        /// deducidos y neto) y sus "movimientos" (concepto, cantidad, devengo o deducción), unidas por codigo y periodo_id.
        /// </summary>
        static DataSet Desprendibles(string[] codigos, int[] periodos)
        {
            Func<NpgsqlParameter[]> parametros = () => new NpgsqlParameter[] {
                new NpgsqlParameter("codigos", codigos), new NpgsqlParameter("periodos", periodos) };
            DataSet ds = new DataSet();
            Conexion.Llenar(ds, "liquidacion",
                "select (select nombre_entidad from tbl_parametro order by id limit 1) as entidad, (select nit from tbl_parametro order by id limit 1) as nit, " +
                "p.codigo, trim(coalesce(p.nombre, '') || ' ' || coalesce(p.apellido, '')) as nombre, coalesce(c.nombre, '') as cargo, " +
                "coalesce(p.sueldo, 0) as sueldo, coalesce(cc.nombre, '') as centro, e.id as periodo_id, e.anio, e.mes, e.periodo, " +
                "coalesce(to_char(e.fecha_inicial, 'DD/MM/YYYY'), '') as fecha_inicial, coalesce(to_char(e.fecha_final, 'DD/MM/YYYY'), '') as fecha_final, " +
                "sum(case when n.tipo_id = 2 then 0 else n.valor end) as devengos, sum(case when n.tipo_id = 2 then n.valor else 0 end) as deducidos, " +
                "sum(case when n.tipo_id = 2 then -n.valor else n.valor end) as neto " +
                "from tbl_nomina n join tbl_personal p on p.codigo = n.codigo join tbl_periodos e on e.id = n.periodo_id " +
                "left join tbl_cargos c on c.id = p.cargo left join tbl_centros_costo cc on cc.id = p.centro " +
                "where n.codigo = any(@codigos) and n.periodo_id = any(@periodos) " +
                "group by p.codigo, c.nombre, cc.nombre, e.id order by e.anio, e.mes, e.periodo, 4",
                parametros());
            Conexion.Llenar(ds, "movimientos",
                "select n.codigo, n.periodo_id, coalesce(nullif(c.alias, ''), c.nombre, '') as concepto, nullif(n.cantidad, 0) as cantidad, " +
                "case when n.tipo_id = 2 then null else n.valor end as devengos, case when n.tipo_id = 2 then n.valor end as deducidos " +
                "from tbl_nomina n left join tbl_conceptos c on c.id = n.concepto_id " +
                "where n.codigo = any(@codigos) and n.periodo_id = any(@periodos) order by n.periodo_id, n.codigo, n.tipo_id, n.concepto_id, n.id",
                parametros());
            DataTable liquidacion = ds.Tables["liquidacion"], movimientos = ds.Tables["movimientos"];
            liquidacion.Columns.Add("nombremes", typeof(string));
            foreach (DataRow r in liquidacion.Rows)
                r["nombremes"] = new Periodos().getNombreMes(Convert.ToInt32(r["mes"]));
            ds.Relations.Add("liquidacion_movimientos", new[] { liquidacion.Columns["codigo"], liquidacion.Columns["periodo_id"] },
                new[] { movimientos.Columns["codigo"], movimientos.Columns["periodo_id"] }, false);
            return ds;
        }
    }
}
