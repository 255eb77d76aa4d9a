using System;
using System.Data;
using System.Globalization;
using Npgsql;

namespace APPClass
{
    /// <summary>Liquidación de la nómina: las fórmulas de los conceptos y los aportes del empleado a salud y pensión.</summary>
    public class Liquidacion
    {
        /// <summary>
        /// Evalúa la fórmula de un concepto con las variables SALARIO_BASICO y CANTIDAD (por ejemplo
        /// "SALARIO_BASICO/240*CANTIDAD*1.25"). Una fórmula que no se puede evaluar lanza la excepción de DataTable.Compute.
        /// </summary>
        public static decimal EvaluarFormula(string formula, decimal salarioBasico, decimal cantidad)
        {
            string expresion = (formula ?? "")
                .Replace("SALARIO_BASICO", salarioBasico.ToString(CultureInfo.InvariantCulture))
                .Replace("CANTIDAD", cantidad.ToString(CultureInfo.InvariantCulture));
            return Convert.ToDecimal(new DataTable().Compute(expresion, null), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Redondea a pesos enteros y, con aproximación 10 o 100 (la del concepto), sube al múltiplo
        /// siguiente de esa base.
        /// </summary>
        public static long Aproximar(decimal valor, int aproximacion)
        {
            decimal v = Math.Round(valor, 0, MidpointRounding.AwayFromZero);
            if (aproximacion > 1)
                v = Math.Ceiling(v / aproximacion) * aproximacion;
            return (long)v;
        }

        /// <summary>
        /// Recalcula las deducciones de salud y pensión del empleado en el periodo: la base es la suma
        /// de sus devengos que son factor salarial, y cada aporte es la base por el porcentaje de
        /// tbl_parametro (porcentaje_salud, porcentaje_pension), como movimiento del concepto marcado
        /// es_salud o es_pension. Sin base, o con porcentaje cero, el movimiento se quita.
        /// </summary>
        public void LiquidarSaludPension(int periodoId, string codigo)
        {
            DataTable par = Conexion.Consultar("select porcentaje_salud, porcentaje_pension from tbl_parametro order by id limit 1");
            decimal salud = par.Rows.Count == 0 ? 0 : Convert.ToDecimal(par.Rows[0]["porcentaje_salud"]);
            decimal pension = par.Rows.Count == 0 ? 0 : Convert.ToDecimal(par.Rows[0]["porcentaje_pension"]);

            decimal baseAportes = Convert.ToDecimal(Conexion.Escalar(
                "select coalesce(sum(valor), 0) from tbl_nomina where periodo_id = @periodo and codigo = @codigo and tipo_id = 1 and factor_salarial",
                new NpgsqlParameter("periodo", periodoId), new NpgsqlParameter("codigo", codigo ?? "")));

            Aporte(periodoId, codigo, "es_salud", salud, baseAportes);
            Aporte(periodoId, codigo, "es_pension", pension, baseAportes);
        }

        void Aporte(int periodoId, string codigo, string marca, decimal porcentaje, decimal baseAportes)
        {
            DataTable concepto = Conexion.Consultar("select id, aproximacion from tbl_conceptos where " + marca + " order by id limit 1");
            if (concepto.Rows.Count == 0)
                return;
            int conceptoId = Convert.ToInt32(concepto.Rows[0]["id"]);
            long valor = Aproximar(baseAportes * porcentaje, Convert.ToInt32(concepto.Rows[0]["aproximacion"]));

            Conexion.Ejecutar("delete from tbl_nomina where periodo_id = @periodo and codigo = @codigo and concepto_id = @concepto",
                new NpgsqlParameter("periodo", periodoId), new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("concepto", conceptoId));
            if (valor > 0)
                Conexion.Ejecutar(
                    "insert into tbl_nomina (codigo, periodo_id, concepto_id, cantidad, tipo_id, valor, factor_salarial) " +
                    "values (@codigo, @periodo, @concepto, @cantidad, 2, @valor, false)",
                    new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("periodo", periodoId),
                    new NpgsqlParameter("concepto", conceptoId), new NpgsqlParameter("cantidad", (double)(porcentaje * 100)),
                    new NpgsqlParameter("valor", valor));
        }

        /// <summary>
        /// Liquidación definitiva del empleado que se retira en fechaRetiro, en el año de 360 días
        /// (Periodos.Dias360, fechas incluidas; los días cuentan desde el ingreso cuando es posterior):
        /// cesantías = sueldo × días del año / 360; sus intereses = cesantías × días del año × 12 % / 360;
        /// prima de servicios = sueldo × días del semestre / 360; vacaciones = sueldo × días de servicio
        /// / 720 menos los días ya tomados (la cantidad de sus movimientos de conceptos vacacion o
        /// VacacionesDisfrutadas) a sueldo / 30; salario = sueldo / 30 × días desde el inicio del
        /// periodo abierto. Cada línea (concepto_id, concepto, cantidad, valor, tipo_id,
        /// factor_salarial) es del primer concepto con la marca (el salario, SALARIO BASICO) y se
        /// aproxima como dice el concepto; las de valor cero no van.
        /// </summary>
        public DataTable LiquidacionDefinitiva(string codigo, DateTime fechaRetiro)
        {
            DataTable emp = Conexion.Consultar("select sueldo, fechaing from tbl_personal where codigo = @codigo", new NpgsqlParameter("codigo", codigo ?? ""));
            if (emp.Rows.Count == 0 || emp.Rows[0]["fechaing"] is DBNull)
                throw new InvalidOperationException("El empleado no tiene fecha de ingreso.");
            decimal sueldo = emp.Rows[0]["sueldo"] is DBNull ? 0 : Convert.ToDecimal(emp.Rows[0]["sueldo"]);
            DateTime ingreso = Convert.ToDateTime(emp.Rows[0]["fechaing"]);
            DateTime retiro = fechaRetiro.Date;
            if (retiro < ingreso)
                throw new InvalidOperationException("La fecha de retiro es anterior a la de ingreso.");
            object inicio = PeriodoAbierto()["fecha_inicial"];
            DateTime inicioPeriodo = inicio is DBNull ? new DateTime(retiro.Year, retiro.Month, 1) : Convert.ToDateTime(inicio);

            Func<DateTime, int> dias = desde => desde > retiro ? 0 : Periodos.Dias360(desde < ingreso ? ingreso : desde, retiro);
            int diasAnio = dias(new DateTime(retiro.Year, 1, 1));
            int diasSemestre = dias(new DateTime(retiro.Year, retiro.Month <= 6 ? 1 : 7, 1));
            int diasServicio = dias(ingreso);
            int diasSalario = dias(inicioPeriodo);
            decimal tomados = Convert.ToDecimal(Conexion.Escalar(
                "select coalesce(sum(n.cantidad), 0) from tbl_nomina n join tbl_conceptos c on c.id = n.concepto_id " +
                "where n.codigo = @codigo and (c.vacacion or c.VacacionesDisfrutadas)", new NpgsqlParameter("codigo", codigo ?? "")));

            DataTable lineas = new DataTable("liquidacion");
            lineas.Columns.Add("concepto_id", typeof(int));
            lineas.Columns.Add("concepto", typeof(string));
            lineas.Columns.Add("cantidad", typeof(decimal));
            lineas.Columns.Add("valor", typeof(long));
            lineas.Columns.Add("tipo_id", typeof(int));
            lineas.Columns.Add("factor_salarial", typeof(bool));
            long cesantias = Linea(lineas, "CESANTIAS", "cesantias", diasAnio, sueldo * diasAnio / 360);
            Linea(lineas, "INTERESES DE CESANTIAS", "InteresCesantias", diasAnio, cesantias * diasAnio * 0.12m / 360);
            Linea(lineas, "PRIMA DE SERVICIOS", "concepto_prima_servicios", diasSemestre, sueldo * diasSemestre / 360);
            Linea(lineas, "VACACIONES", "vacacion and not VacacionesDisfrutadas", Math.Round(diasServicio / 24m - tomados, 2),
                sueldo * diasServicio / 720 - sueldo * tomados / 30);
            Linea(lineas, "SALARIO BASICO", "nombre = 'SALARIO_BASICO'", diasSalario, sueldo / 30 * diasSalario);
            return lineas;
        }

        /// <summary>Agrega la línea del primer concepto que cumple la condición y devuelve su valor aproximado.</summary>
        long Linea(DataTable lineas, string nombre, string condicion, decimal cantidad, decimal valor)
        {
            if (valor <= 0)
                return 0;
            DataTable c = Conexion.Consultar("select id, coalesce(nullif(alias, ''), nombre) as nombre, aproximacion, coalesce(tipo_concepto, 1) as tipo, " +
                "factor_salarial from tbl_conceptos where " + condicion + " order by id limit 1");
            if (c.Rows.Count == 0)
                throw new InvalidOperationException("No hay un concepto de " + nombre + " marcado en los conceptos de liquidación.");
            long v = Aproximar(valor, Convert.ToInt32(c.Rows[0]["aproximacion"]));
            lineas.Rows.Add(c.Rows[0]["id"], c.Rows[0]["nombre"], cantidad, v, c.Rows[0]["tipo"], c.Rows[0]["factor_salarial"]);
            return v;
        }

        static DataRow PeriodoAbierto()
        {
            DataTable dt = Conexion.Consultar("select id, fecha_inicial from tbl_periodos where not cerrado order by id limit 1");
            if (dt.Rows.Count == 0)
                throw new InvalidOperationException("No hay un periodo abierto.");
            return dt.Rows[0];
        }

        /// <summary>
        /// Escribe las líneas de LiquidacionDefinitiva como movimientos del empleado en el periodo
        /// abierto con tipo_liquidacion, la clase de liquidación (reemplazan los que tenga de esos
        /// conceptos en el periodo); luego el empleado queda inactivo y se recalculan sus aportes de
        /// salud y pensión.
        /// </summary>
        public void GuardarLiquidacionDefinitiva(string codigo, int tipoLiquidacion, DataTable lineas)
        {
            int periodoId = Convert.ToInt32(PeriodoAbierto()["id"]);
            foreach (DataRow r in lineas.Rows)
            {
                Conexion.Ejecutar("delete from tbl_nomina where periodo_id = @periodo and codigo = @codigo and concepto_id = @concepto",
                    new NpgsqlParameter("periodo", periodoId), new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("concepto", r["concepto_id"]));
                Conexion.Ejecutar(
                    "insert into tbl_nomina (codigo, periodo_id, concepto_id, cantidad, tipo_id, valor, factor_salarial, tipo_liquidacion) " +
                    "values (@codigo, @periodo, @concepto, @cantidad, @tipo, @valor, @factor, @liquidacion)",
                    new NpgsqlParameter("codigo", codigo ?? ""), new NpgsqlParameter("periodo", periodoId),
                    new NpgsqlParameter("concepto", r["concepto_id"]), new NpgsqlParameter("cantidad", Convert.ToDouble(r["cantidad"])),
                    new NpgsqlParameter("tipo", r["tipo_id"]), new NpgsqlParameter("valor", r["valor"]),
                    new NpgsqlParameter("factor", r["factor_salarial"]), new NpgsqlParameter("liquidacion", tipoLiquidacion));
            }
            Conexion.Ejecutar("update tbl_personal set activo = false where codigo = @codigo", new NpgsqlParameter("codigo", codigo ?? ""));
            LiquidarSaludPension(periodoId, codigo);
        }
    }
}
