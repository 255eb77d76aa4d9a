using System;
using System.Data;
using System.Linq;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Periodos de pago (tabla tbl_periodos: anio, mes, periodo dentro del mes, fechas y la marca
    /// cerrado). El periodo abierto es el que reciben las novedades.
    /// </summary>
    public class Periodos
    {
        public int iID;
        public int iMes;
        public int iAnio;

        static readonly string[] Meses = { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO",
            "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };

        // Columnas comunes de las listas de periodos; nombremes es el nombre del mes.
        const string Columnas =
            "select p.id, p.anio, p.mes, (array['ENERO','FEBRERO','MARZO','ABRIL','MAYO','JUNIO','JULIO','AGOSTO'," +
            "'SEPTIEMBRE','OCTUBRE','NOVIEMBRE','DICIEMBRE'])[p.mes] as nombremes, p.periodo, p.fecha_inicial, p.fecha_final, p.cerrado ";

        /// <summary>Carga en iID, iMes e iAnio el periodo abierto (el primero si hay varios; 0 si no hay).</summary>
        public void getDatosPeriodoActual()
        {
            DataTable dt = Conexion.Consultar("select id, mes, anio from tbl_periodos where not cerrado order by id limit 1");
            iID = iMes = iAnio = 0;
            if (dt.Rows.Count == 0)
                return;
            iID = Convert.ToInt32(dt.Rows[0]["id"]);
            iMes = Convert.ToInt32(dt.Rows[0]["mes"]);
            iAnio = Convert.ToInt32(dt.Rows[0]["anio"]);
        }

        /// <summary>Nombre del mes (1 a 12) en español; "" fuera de ese rango.</summary>
        public string getNombreMes(int mes)
        {
            return mes >= 1 && mes <= 12 ? Meses[mes - 1] : "";
        }

        /// <summary>Todos los periodos, el más reciente primero.</summary>
        public DataTable getPeriodos
        {
            get { return Conexion.Consultar(Columnas + "from tbl_periodos p order by p.anio desc, p.mes desc, p.periodo desc"); }
        }

        /// <summary>Los periodos con la columna seleccion, el texto que muestran las listas.</summary>
        public DataTable dtPeriodos
        {
            get
            {
                return Conexion.Consultar(Columnas +
                    ", p.anio || ' - ' || (array['ENERO','FEBRERO','MARZO','ABRIL','MAYO','JUNIO','JULIO','AGOSTO'," +
                    "'SEPTIEMBRE','OCTUBRE','NOVIEMBRE','DICIEMBRE'])[p.mes] || ' - PERIODO ' || p.periodo as seleccion " +
                    "from tbl_periodos p order by p.anio desc, p.mes desc, p.periodo desc");
            }
        }

        /// <summary>
        /// Los periodos con movimientos de empleados del centro de costo; con centro 0, todos los
        /// periodos.
        /// </summary>
        public DataTable getPeriodosByCentro(int centroId)
        {
            if (centroId == 0)
                return getPeriodos;
            return Conexion.Consultar(Columnas + "from tbl_periodos p where exists (select 1 from tbl_nomina n " +
                "join tbl_personal e on e.codigo = n.codigo where n.periodo_id = p.id and e.centro = @centro) " +
                "order by p.anio desc, p.mes desc, p.periodo desc",
                new NpgsqlParameter("centro", centroId));
        }

        /// <summary>Los meses del año que tienen periodos (mes, nombre_mes), en orden.</summary>
        public DataTable getMesesByAnio(short anio)
        {
            DataTable dt = Conexion.Consultar("select distinct mes from tbl_periodos where anio = @anio order by mes",
                new NpgsqlParameter("anio", (int)anio));
            dt.Columns.Add("nombre_mes", typeof(string));
            foreach (DataRow r in dt.Rows)
                r["nombre_mes"] = getNombreMes(Convert.ToInt32(r["mes"]));
            return dt;
        }

        /// <summary>Los empleados con movimientos en los periodos del año y mes (centro, nombres, codigo).</summary>
        public DataTable getEmpleadosByAnioMes(int anio, int mes)
        {
            return Conexion.Consultar(
                "select coalesce(c.nombre, '') as centro, trim(coalesce(e.nombre, '') || ' ' || coalesce(e.apellido, '')) as nombres, e.codigo " +
                "from tbl_personal e left join tbl_centros_costo c on c.id = e.centro " +
                "where exists (select 1 from tbl_nomina n join tbl_periodos p on p.id = n.periodo_id " +
                "where n.codigo = e.codigo and p.anio = @anio and p.mes = @mes) order by c.nombre, e.nombre, e.apellido",
                new NpgsqlParameter("anio", anio), new NpgsqlParameter("mes", mes));
        }

        /// <summary>
        /// Días trabajados por el empleado en los periodos ("3,7", ids): los días de cada periodo en
        /// año comercial de 360 días (meses de 30), contados desde la fecha de ingreso si es posterior
        /// al inicio del periodo.
        /// </summary>
        public int DiasTrabajadosPeriodos(string periodos, string codigo)
        {
            int[] ids = Novedades.Ids(periodos);
            DataTable dt = Conexion.Consultar(
                "select p.fecha_inicial, p.fecha_final, e.fechaing from tbl_periodos p left join tbl_personal e on e.codigo = @codigo " +
                "where p.id = any(@ids)",
                new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("ids", ids));
            int dias = 0;
            foreach (DataRow r in dt.Rows)
            {
                if (r["fecha_inicial"] is DBNull || r["fecha_final"] is DBNull)
                    continue;
                DateTime inicio = Convert.ToDateTime(r["fecha_inicial"]);
                DateTime fin = Convert.ToDateTime(r["fecha_final"]);
                if (!(r["fechaing"] is DBNull) && Convert.ToDateTime(r["fechaing"]) > inicio)
                    inicio = Convert.ToDateTime(r["fechaing"]);
                if (inicio <= fin)
                    dias += Dias360(inicio, fin);
            }
            return dias;
        }

        /// <summary>Las periocidades de pago (id, nombre): los códigos del periodo de nómina de la DIAN.</summary>
        public DataTable getPeriocidades
        {
            get { return Conexion.Consultar("select id, nombre from tbl_periocidad order by id"); }
        }

        /// <summary>La periocidad de pago del empleado; 0 si no hay empleado con ese codigo.</summary>
        public int getPeriocidadEmpleado(string codigo)
        {
            object o = Conexion.Escalar("select periocidad from tbl_personal where codigo = @codigo", new NpgsqlParameter("codigo", codigo ?? ""));
            return o == null ? 0 : Convert.ToInt32(o);
        }

        public void GuardarPeriocidad(string codigo, int periocidad)
        {
            Conexion.Ejecutar("update tbl_personal set periocidad = @periocidad where codigo = @codigo",
                new NpgsqlParameter("periocidad", periocidad), new NpgsqlParameter("codigo", codigo ?? ""));
        }

        /// <summary>Días entre dos fechas, ambas incluidas, con meses de 30 días (el último día del mes cuenta como el 30).</summary>
        public static int Dias360(DateTime inicio, DateTime fin)
        {
            int dInicio = Math.Min(inicio.Day, 30);
            int dFin = fin.Day == DateTime.DaysInMonth(fin.Year, fin.Month) ? 30 : Math.Min(fin.Day, 30);
            return (fin.Year - inicio.Year) * 360 + (fin.Month - inicio.Month) * 30 + dFin - dInicio + 1;
        }
    }
}
