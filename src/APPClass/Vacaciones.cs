using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Vacaciones de un empleado: 15 días hábiles por año de servicio (360 días contados desde la
    /// fecha de ingreso, Periodos.Dias360) menos los ya tomados, que son la cantidad de sus
    /// movimientos de conceptos marcados vacacion o VacacionesDisfrutadas (lo mismo que descuenta la
    /// liquidación definitiva). Un otorgamiento cuenta días hábiles desde la fecha inicial saltando
    /// domingos, festivos y sábados (salvo SabadoHabil); AplicarVacaciones lo registra como un
    /// movimiento del periodo abierto.
    /// </summary>
    public class Vacaciones
    {
        /// <summary>El empleado; basta su código.</summary>
        public Empleado eEmpleado;
        /// <summary>El sábado cuenta como día hábil.</summary>
        public bool SabadoHabil;

        /// <summary>Primer día de las vacaciones (fecha de salida).</summary>
        public DateTime FechaInicial;
        /// <summary>Día hábil en que el empleado vuelve (fecha de entrada).</summary>
        public DateTime FechaFinal;
        /// <summary>Días hábiles otorgados; Sabados, Domingos y Festivos, los demás días de la ausencia.</summary>
        public int DiasHabiles;
        public int Sabados;
        public int Domingos;
        public int Festivos;
        public int DiasOtorgados;
        /// <summary>Días que se le deben al empleado antes de este otorgamiento (completos).</summary>
        public int DiasCorrespondientes;
        /// <summary>Las fechas de los días hábiles otorgados.</summary>
        public List<DateTime> ListDiasHabiles = new List<DateTime>();

        readonly Dictionary<int, List<DateTime>> festivos = new Dictionary<int, List<DateTime>>();

        /// <summary>Los días del empleado con un otorgamiento desde hoy de los días que se le deben (15 como máximo).</summary>
        public DataTable dtParametrosVacaciones()
        {
            DataTable dt = Calcular();
            Otorgar(DateTime.Today, Math.Min(DiasCorrespondientes, 15));
            return dt;
        }

        /// <summary>Los días del empleado con un otorgamiento de diasOtorgados días hábiles desde fechaInicial.</summary>
        public DataTable dtParametrosVacaciones(DateTime fechaInicial, int diasOtorgados)
        {
            DataTable dt = Calcular();
            Otorgar(fechaInicial, diasOtorgados);
            return dt;
        }

        /// <summary>
        /// Una fila: fechaing, dias_trabajados (hasta hoy), dias_correspondientes (ganados por ese
        /// tiempo) y dias_disfrutados (ya tomados); deja en DiasCorrespondientes la diferencia.
        /// </summary>
        DataTable Calcular()
        {
            DataTable dt = Conexion.Consultar(
                "select p.fechaing, (select coalesce(sum(n.cantidad), 0) from tbl_nomina n join tbl_conceptos c on c.id = n.concepto_id " +
                "where n.codigo = p.codigo and (c.vacacion or c.VacacionesDisfrutadas)) as dias_disfrutados " +
                "from tbl_personal p where p.codigo = @codigo", new NpgsqlParameter("codigo", eEmpleado == null ? "" : eEmpleado.codigo ?? ""));
            dt.Columns.Add("dias_trabajados", typeof(int));
            dt.Columns.Add("dias_correspondientes", typeof(decimal));
            DiasCorrespondientes = 0;
            foreach (DataRow r in dt.Rows)
            {
                int trabajados = r["fechaing"] is DBNull || Convert.ToDateTime(r["fechaing"]) > DateTime.Today ? 0
                    : Periodos.Dias360(Convert.ToDateTime(r["fechaing"]), DateTime.Today);
                decimal ganados = trabajados * 15m / 360;
                r["dias_trabajados"] = trabajados;
                r["dias_correspondientes"] = Math.Round(ganados, 2);
                DiasCorrespondientes = Math.Max(0, (int)Math.Floor(ganados - Convert.ToDecimal(r["dias_disfrutados"])));
            }
            return dt;
        }

        /// <summary>
        /// Cuenta diasOtorgados días hábiles desde fechaInicial y los días no hábiles que caen entre
        /// ellos y hasta el regreso, el día hábil siguiente al último otorgado.
        /// </summary>
        void Otorgar(DateTime fechaInicial, int diasOtorgados)
        {
            FechaInicial = fechaInicial.Date;
            DiasOtorgados = diasOtorgados;
            DiasHabiles = Sabados = Domingos = Festivos = 0;
            ListDiasHabiles = new List<DateTime>();
            DateTime d = FechaInicial;
            while (DiasHabiles < diasOtorgados || !Habil(d))
            {
                if (d.DayOfWeek == DayOfWeek.Sunday)
                    Domingos++;
                else if (EsFestivo(d))
                    Festivos++;
                else if (d.DayOfWeek == DayOfWeek.Saturday && !SabadoHabil)
                    Sabados++;
                else
                {
                    DiasHabiles++;
                    ListDiasHabiles.Add(d);
                }
                d = d.AddDays(1);
            }
            FechaFinal = d;
        }

        bool EsFestivo(DateTime d)
        {
            if (!festivos.ContainsKey(d.Year))
                festivos[d.Year] = new DiasFestivosColombia().DiasFestivos(d.Year);
            return festivos[d.Year].Contains(d);
        }

        bool Habil(DateTime d)
        {
            return d.DayOfWeek != DayOfWeek.Sunday && !EsFestivo(d) && (d.DayOfWeek != DayOfWeek.Saturday || SabadoHabil);
        }

        /// <summary>
        /// Registra los días otorgados en el periodo abierto: disfrutadas con el concepto marcado
        /// VacacionesDisfrutadas, pagadas con el marcado vacacion (no disfrutadas); el valor es el
        /// sueldo / 30 por día.
        /// </summary>
        public void AplicarVacaciones(bool disfrutadas)
        {
            if (DiasOtorgados <= 0)
                return;
            Periodos periodo = new Periodos();
            periodo.getDatosPeriodoActual();
            if (periodo.iID == 0)
                throw new InvalidOperationException("No hay un periodo abierto.");
            DataTable c = Conexion.Consultar("select id, factor_salarial from tbl_conceptos where " +
                (disfrutadas ? "VacacionesDisfrutadas" : "vacacion and not VacacionesDisfrutadas") + " order by id limit 1");
            if (c.Rows.Count == 0)
                throw new InvalidOperationException("No hay un concepto de vacaciones " + (disfrutadas ? "disfrutadas" : "pagadas") + " en los conceptos de liquidación.");
            Conexion.Ejecutar(
                "insert into tbl_nomina (codigo, periodo_id, concepto_id, cantidad, tipo_id, valor, factor_salarial) " +
                "select codigo, @periodo, @concepto, @dias, 1, round(coalesce(sueldo, 0) / 30 * @dias), @factor from tbl_personal where codigo = @codigo",
                new NpgsqlParameter("periodo", periodo.iID), new NpgsqlParameter("concepto", c.Rows[0]["id"]),
                new NpgsqlParameter("dias", DiasOtorgados), new NpgsqlParameter("factor", c.Rows[0]["factor_salarial"]),
                new NpgsqlParameter("codigo", eEmpleado.codigo ?? ""));
            // Las vacaciones que son factor salarial entran en la base de salud y pensión.
            new Liquidacion().LiquidarSaludPension(periodo.iID, eEmpleado.codigo);
        }

        /// <summary>
        /// El permiso de vacaciones: tabla "permiso" con la entidad (nit, nombre_entidad), el
        /// empleado (codigo, nombre, cargo, fechaing) y el otorgamiento calculado (fecha_inicial,
        /// fecha_final, dias_otorgados, dias_habiles, sabados, domingos, festivos, total,
        /// dias_pendientes) a la fecha de hoy (fecha).
        /// </summary>
        public DataSet dsPermisoVacaciones()
        {
            DataSet ds = Conexion.Llenar(new DataSet("dsPermisoVacaciones"), "permiso",
                "select e.nit, e.nombre_entidad, p.codigo, trim(coalesce(p.nombre, '') || ' ' || coalesce(p.apellido, '')) as nombre, " +
                "c.nombre as cargo, p.fechaing from tbl_personal p left join tbl_cargos c on c.id = p.cargo " +
                "left join (select nit, nombre_entidad from tbl_parametro order by id limit 1) e on true where p.codigo = @codigo",
                new NpgsqlParameter("codigo", eEmpleado == null ? "" : eEmpleado.codigo ?? ""));
            DataTable t = ds.Tables["permiso"];
            t.Columns.Add("fecha", typeof(DateTime));
            t.Columns.Add("fecha_inicial", typeof(DateTime));
            t.Columns.Add("fecha_final", typeof(DateTime));
            foreach (string columna in new[] { "dias_otorgados", "dias_habiles", "sabados", "domingos", "festivos", "total", "dias_pendientes" })
                t.Columns.Add(columna, typeof(int));
            foreach (DataRow r in t.Rows)
            {
                r["fecha"] = DateTime.Today;
                r["fecha_inicial"] = FechaInicial;
                r["fecha_final"] = FechaFinal;
                r["dias_otorgados"] = DiasOtorgados;
                r["dias_habiles"] = DiasHabiles;
                r["sabados"] = Sabados;
                r["domingos"] = Domingos;
                r["festivos"] = Festivos;
                r["total"] = DiasHabiles + Sabados + Domingos + Festivos;
                r["dias_pendientes"] = DiasCorrespondientes - DiasOtorgados;
            }
            return ds;
        }
    }
}
