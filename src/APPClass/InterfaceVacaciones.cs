using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Interfaz de las vacaciones con la contabilidad: lleva los movimientos de vacaciones del
    /// periodo (conceptos vacacion o VacacionesDisfrutadas en tbl_nomina) de los empleados de los
    /// centros de costo elegidos a los comprobantes contables, como la interfaz de la nómina
    /// (InterfazNominaContabilidad.Escribir) pero con sus propios consecutivos. La causación debita
    /// el gasto de cada concepto por centro de contabilidad (costo.cc) y acredita a cada empleado el
    /// pasivo del concepto (vacaciones por pagar); el egreso le paga ese pasivo desde el banco.
    /// </summary>
    public class InterfaceVacaciones
    {
        public const string Causacion = "CAUSACION_VACACIONES";
        public const string Egreso = "EGRESO_VACACIONES";

        readonly int periodoId;

        public bool InsertarCausacion;
        public bool InsertarEgreso;
        public DateTime dFechaCausacion;
        public DateTime dFechaEgreso;

        /// <summary>Los números que llevará el próximo comprobante de cada tipo (getConsecutivosVacaciones).</summary>
        public int getConsecutivoCausacionVacaciones { get; private set; }
        public int getConsecutivoEgresoVacaciones { get; private set; }

        public InterfaceVacaciones()
        {
            getConsecutivosVacaciones();
        }

        public InterfaceVacaciones(int periodoId) : this()
        {
            this.periodoId = periodoId;
        }

        public void getConsecutivosVacaciones()
        {
            getConsecutivoCausacionVacaciones = Siguiente(Causacion);
            getConsecutivoEgresoVacaciones = Siguiente(Egreso);
        }

        static int Siguiente(string tipo)
        {
            object n = Conexion.Escalar("select siguiente from tbl_consecutivos where tipo = @tipo", new NpgsqlParameter("tipo", tipo));
            return n == null ? 1 : Convert.ToInt32(n);
        }

        /// <summary>
        /// Escribe los comprobantes del periodo para los empleados de los centros <paramref name="centros"/>
        /// (id separados por comas) con los números dados; el consecutivo de cada tipo sigue al número usado.
        /// Sin movimientos de vacaciones no se escribe nada ni cambian los consecutivos.
        /// </summary>
        public void IntegrarVacaciones(string centros, int consecutivoCausacion, int consecutivoEgreso)
        {
            int[] idCentros = Novedades.Ids(centros);
            if (idCentros.Length == 0)
                return;
            string cuentaBanco = Conexion.Escalar("select cuenta_banco from tbl_parametro order by id limit 1") as string ?? "";
            if (InsertarEgreso && cuentaBanco == "")
                throw new InvalidOperationException("Falta en los parámetros la cuenta del banco.");

            DataTable movimientos = Conexion.Consultar(
                "select m.codigo, cen.cc as centro, m.concepto_id, coalesce(c.alias, c.nombre) as concepto, c.cuenta_gasto, c.cuenta_pasivo, sum(m.valor) as valor " +
                "from tbl_nomina m join tbl_personal p on p.codigo = m.codigo join tbl_centros_costo cen on cen.id = p.centro " +
                "join tbl_conceptos c on c.id = m.concepto_id " +
                "where m.periodo_id = @periodo and p.centro = any(@centros) and m.tipo_id = 1 and (c.vacacion or c.VacacionesDisfrutadas) " +
                "group by m.codigo, cen.cc, m.concepto_id, c.alias, c.nombre, c.cuenta_gasto, c.cuenta_pasivo order by m.concepto_id, cen.cc, m.codigo",
                new NpgsqlParameter("periodo", periodoId), new NpgsqlParameter("centros", idCentros));
            foreach (DataRow m in movimientos.Rows)
                if (m["cuenta_gasto"].ToString() == "" || m["cuenta_pasivo"].ToString() == "")
                    throw new InvalidOperationException("El concepto " + m["concepto"] + " no tiene cuentas contables.");
            if (movimientos.Rows.Count == 0)
                return;

            List<InterfazNominaContabilidad.Linea> gastos = movimientos.Rows.Cast<DataRow>()
                .GroupBy(m => new { concepto_id = Convert.ToInt32(m["concepto_id"]), centro = m["centro"].ToString() })
                .Select(g => new InterfazNominaContabilidad.Linea { cuenta = g.First()["cuenta_gasto"].ToString(), centro = Centro(g.Key.centro),
                    concepto_id = g.Key.concepto_id, descripcion = g.First()["concepto"].ToString(), debito = g.Sum(m => Convert.ToDecimal(m["valor"])) })
                .ToList();
            List<InterfazNominaContabilidad.Linea> pasivos = movimientos.Rows.Cast<DataRow>()
                .GroupBy(m => new { cuenta = m["cuenta_pasivo"].ToString(), centro = m["centro"].ToString(), codigo = m["codigo"].ToString() })
                .Select(g => new InterfazNominaContabilidad.Linea { cuenta = g.Key.cuenta, centro = Centro(g.Key.centro), tercero = g.Key.codigo,
                    descripcion = "VACACIONES POR PAGAR", credito = g.Sum(m => Convert.ToDecimal(m["valor"])) })
                .ToList();

            string detalle = "VACACIONES PERIODO " + periodoId;
            if (InsertarCausacion)
            {
                Numero(Causacion, consecutivoCausacion);
                InterfazNominaContabilidad.Escribir(Causacion, dFechaCausacion, "CAUSACION " + detalle, gastos.Concat(pasivos).ToList());
            }
            if (InsertarEgreso)
            {
                List<InterfazNominaContabilidad.Linea> pago = pasivos.Select(l => new InterfazNominaContabilidad.Linea { cuenta = l.cuenta,
                    centro = l.centro, tercero = l.tercero, descripcion = l.descripcion, debito = l.credito }).ToList();
                if (pago.Count > 0)
                    pago.Add(new InterfazNominaContabilidad.Linea { cuenta = cuentaBanco, descripcion = "BANCO", credito = pago.Sum(l => l.debito) });
                Numero(Egreso, consecutivoEgreso);
                InterfazNominaContabilidad.Escribir(Egreso, dFechaEgreso, "PAGO " + detalle, pago);
            }
        }

        static string Centro(string cc)
        {
            return cc == "" ? null : cc;
        }

        /// <summary>El próximo comprobante del tipo lleva el número dado.</summary>
        static void Numero(string tipo, int numero)
        {
            Conexion.Ejecutar("update tbl_consecutivos set siguiente = @numero where tipo = @tipo",
                new NpgsqlParameter("numero", numero), new NpgsqlParameter("tipo", tipo));
        }
    }
}
