using System;
using System.Data;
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
    }
}
