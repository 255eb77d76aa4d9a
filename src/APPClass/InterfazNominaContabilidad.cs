using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Interfaz de la nómina con la contabilidad: lleva los movimientos de los periodos elegidos
    /// (tbl_nomina) de los empleados de los centros de costo elegidos a los comprobantes contables
    /// (tbl_comprobantes y tbl_comprobantes_detalle).
    /// La causación debita el gasto de cada devengo y acredita el pasivo de cada deducción (al
    /// tercero del concepto), con una línea por concepto y centro de contabilidad del centro de
    /// costo (costo.cc); los parafiscales de los centros que los pagan se causan sobre la base de los
    /// conceptos que los afectan; el neto de cada empleado se acredita a la nómina por pagar.
    /// El egreso paga ese neto a cada empleado desde el banco y, con PagosTerceros, los pasivos con
    /// los terceros (deducciones y parafiscales), en el mismo comprobante o en otro aparte cuando
    /// dFechaEgresoTerceros es otra fecha. Las vacaciones (conceptos vacacion o VacacionesDisfrutadas)
    /// no van: las lleva InterfaceVacaciones.
    /// </summary>
    public class InterfazNominaContabilidad
    {
        public const string Causacion = "CAUSACION";
        public const string Egreso = "EGRESO";

        /// <summary>Los números que llevará el próximo comprobante de cada tipo (getConsecutivos).</summary>
        public int iConsecutivoCausacion;
        public int iConsecutivoEgreso;

        /// <summary>Los id de los periodos separados por comas, p. ej. "4,7".</summary>
        public string PeriodosInterface = "";
        public bool QuitarParafiscales;
        public bool InsertarCausacion;
        public bool InsertarEgreso;
        public DateTime dFechaCausacion;
        public DateTime dFechaEgreso;
        /// <summary>Pone en las líneas de gasto de la causación el rubro de presupuesto del concepto.</summary>
        public bool IntegrarPresupuesto;
        /// <summary>En el pago a terceros, una línea por cuenta y tercero en vez de una por concepto y centro.</summary>
        public bool AgruparTerceros;
        /// <summary>Fecha del pago a terceros; DateTime.MinValue o la fecha del egreso lo dejan en el egreso.</summary>
        public DateTime dFechaEgresoTerceros;
        /// <summary>El egreso paga también los pasivos con los terceros.</summary>
        public bool PagosTerceros;

        /// <summary>Una línea de comprobante.</summary>
        internal class Linea
        {
            public string cuenta, centro, tercero, rubro, descripcion;
            public int concepto_id;
            public decimal debito, credito;
        }

        public void getConsecutivos()
        {
            iConsecutivoCausacion = Siguiente(Causacion);
            iConsecutivoEgreso = Siguiente(Egreso);
        }

        static int Siguiente(string tipo)
        {
            object n = Conexion.Escalar("select siguiente from tbl_consecutivos where tipo = @tipo", new NpgsqlParameter("tipo", tipo));
            return n == null ? 1 : Convert.ToInt32(n);
        }

        /// <summary>
        /// Escribe los comprobantes de los periodos de PeriodosInterface para los empleados de los
        /// centros de costo <paramref name="centros"/> (id separados por comas). Un comprobante sin
        /// líneas no se escribe ni gasta número.
        /// </summary>
        public void IntegrarContabilidad(string centros)
        {
            int[] periodos = Novedades.Ids(PeriodosInterface);
            int[] idCentros = Novedades.Ids(centros);
            if (periodos.Length == 0 || idCentros.Length == 0)
                return;

            DataRow parametro = Conexion.Consultar("select cuenta_nomina_por_pagar, cuenta_banco from tbl_parametro order by id limit 1").Rows[0];
            string cuentaPorPagar = parametro["cuenta_nomina_por_pagar"].ToString();
            string cuentaBanco = parametro["cuenta_banco"].ToString();
            if (cuentaPorPagar == "" || cuentaBanco == "")
                throw new InvalidOperationException("Faltan en los parámetros las cuentas de nómina por pagar y del banco.");

            DataTable movimientos = Conexion.Consultar(
                "select m.codigo, cen.cc as centro, m.tipo_id, m.concepto_id, coalesce(c.alias, c.nombre) as concepto, " +
                "c.cuenta_gasto, c.cuenta_pasivo, nullif(c.nit, '') as nit, c.rubro, sum(m.valor) as valor " +
                "from tbl_nomina m join tbl_personal p on p.codigo = m.codigo join tbl_centros_costo cen on cen.id = p.centro " +
                "join tbl_conceptos c on c.id = m.concepto_id " +
                "where m.periodo_id = any(@periodos) and p.centro = any(@centros) and m.tipo_id in (1, 2) and not (c.vacacion or c.VacacionesDisfrutadas) " +
                "group by m.codigo, cen.cc, m.tipo_id, m.concepto_id, c.alias, c.nombre, c.cuenta_gasto, c.cuenta_pasivo, c.nit, c.rubro " +
                "order by m.concepto_id, cen.cc, m.codigo",
                new NpgsqlParameter("periodos", periodos), new NpgsqlParameter("centros", idCentros));
            // La base de cada fondo parafiscal es la suma de los devengos de los conceptos que lo
            // afectan, en los centros que pagan parafiscales.
            DataTable parafiscales = QuitarParafiscales ? new DataTable() : Conexion.Consultar(
                "select cen.cc as centro, f.id, f.nombre, nullif(f.nit, '') as nit, f.porcentaje, f.cuenta_gasto, f.cuenta_pasivo, sum(m.valor) as base " +
                "from tbl_nomina m join tbl_personal p on p.codigo = m.codigo " +
                "join tbl_centros_costo cen on cen.id = p.centro and cen.parafiscales " +
                "join tbl_conceptos_parafiscales cp on cp.concepto_id = m.concepto_id join tbl_parafiscales f on f.id = cp.parafiscal_id " +
                "where m.periodo_id = any(@periodos) and p.centro = any(@centros) and m.tipo_id = 1 " +
                "group by cen.cc, f.id, f.nombre, f.nit, f.porcentaje, f.cuenta_gasto, f.cuenta_pasivo order by f.id, cen.cc",
                new NpgsqlParameter("periodos", periodos), new NpgsqlParameter("centros", idCentros));

            foreach (DataRow m in movimientos.Rows)
            {
                string cuenta = m[Convert.ToInt32(m["tipo_id"]) == 1 ? "cuenta_gasto" : "cuenta_pasivo"].ToString();
                if (cuenta == "")
                    throw new InvalidOperationException("El concepto " + m["concepto"] + " no tiene cuenta contable.");
            }
            foreach (DataRow f in parafiscales.Rows)
                if (f["cuenta_gasto"].ToString() == "" || f["cuenta_pasivo"].ToString() == "")
                    throw new InvalidOperationException("El fondo parafiscal " + f["nombre"] + " no tiene cuentas contables.");

            // Neto de cada empleado en su centro: devengos menos deducciones.
            List<Linea> netos = movimientos.Rows.Cast<DataRow>()
                .GroupBy(m => new { codigo = m["codigo"].ToString(), centro = Texto(m["centro"]) })
                .Select(g => new Linea { cuenta = cuentaPorPagar, centro = g.Key.centro, tercero = g.Key.codigo, descripcion = "NETO A PAGAR",
                    credito = g.Sum(m => (Convert.ToInt32(m["tipo_id"]) == 1 ? 1 : -1) * Convert.ToDecimal(m["valor"])) })
                .ToList();

            // Pasivos con los terceros: deducciones por concepto y centro, parafiscales por fondo y centro.
            List<Linea> pasivos = movimientos.Rows.Cast<DataRow>().Where(m => Convert.ToInt32(m["tipo_id"]) == 2)
                .GroupBy(m => new { concepto_id = Convert.ToInt32(m["concepto_id"]), centro = Texto(m["centro"]) })
                .Select(g => new Linea { cuenta = g.First()["cuenta_pasivo"].ToString(), centro = g.Key.centro, tercero = Texto(g.First()["nit"]),
                    concepto_id = g.Key.concepto_id, descripcion = g.First()["concepto"].ToString(), credito = g.Sum(m => Convert.ToDecimal(m["valor"])) })
                .ToList();
            List<Linea> gastos = movimientos.Rows.Cast<DataRow>().Where(m => Convert.ToInt32(m["tipo_id"]) == 1)
                .GroupBy(m => new { concepto_id = Convert.ToInt32(m["concepto_id"]), centro = Texto(m["centro"]) })
                .Select(g => new Linea { cuenta = g.First()["cuenta_gasto"].ToString(), centro = g.Key.centro, concepto_id = g.Key.concepto_id,
                    rubro = IntegrarPresupuesto ? Texto(g.First()["rubro"]) : null,
                    descripcion = g.First()["concepto"].ToString(), debito = g.Sum(m => Convert.ToDecimal(m["valor"])) })
                .ToList();
            foreach (DataRow f in parafiscales.Rows)
            {
                decimal valor = Math.Round(Convert.ToDecimal(f["base"]) * Convert.ToDecimal(f["porcentaje"]), 0, MidpointRounding.AwayFromZero);
                if (valor == 0)
                    continue;
                gastos.Add(new Linea { cuenta = f["cuenta_gasto"].ToString(), centro = Texto(f["centro"]), descripcion = f["nombre"].ToString(), debito = valor });
                pasivos.Add(new Linea { cuenta = f["cuenta_pasivo"].ToString(), centro = Texto(f["centro"]), tercero = Texto(f["nit"]),
                    descripcion = f["nombre"].ToString(), credito = valor });
            }

            string detalle = "NOMINA PERIODOS " + string.Join(",", periodos);
            if (InsertarCausacion)
                Escribir(Causacion, dFechaCausacion, "CAUSACION " + detalle, gastos.Concat(pasivos).Concat(netos).ToList());

            if (InsertarEgreso)
            {
                // El egreso debita lo que la causación acreditó y lo paga desde el banco.
                List<Linea> pagoEmpleados = netos.Select(Contrapartida).ToList();
                List<Linea> pagoTerceros = new List<Linea>();
                if (PagosTerceros)
                {
                    pagoTerceros = pasivos.Select(Contrapartida).ToList();
                    if (AgruparTerceros)
                        pagoTerceros = pagoTerceros.GroupBy(l => new { l.cuenta, l.tercero })
                            .Select(g => new Linea { cuenta = g.Key.cuenta, tercero = g.Key.tercero, descripcion = g.First().descripcion,
                                debito = g.Sum(l => l.debito) })
                            .ToList();
                }
                bool aparte = dFechaEgresoTerceros != DateTime.MinValue && dFechaEgresoTerceros.Date != dFechaEgreso.Date;
                if (aparte)
                {
                    Escribir(Egreso, dFechaEgreso, "PAGO " + detalle, ConBanco(pagoEmpleados, cuentaBanco));
                    Escribir(Egreso, dFechaEgresoTerceros, "PAGO TERCEROS " + detalle, ConBanco(pagoTerceros, cuentaBanco));
                }
                else
                {
                    Escribir(Egreso, dFechaEgreso, "PAGO " + detalle, ConBanco(pagoEmpleados.Concat(pagoTerceros).ToList(), cuentaBanco));
                }
            }
        }

        static string Texto(object valor)
        {
            return valor == DBNull.Value || valor == null || valor.ToString() == "" ? null : valor.ToString();
        }

        /// <summary>La misma línea al otro lado.</summary>
        static Linea Contrapartida(Linea l)
        {
            return new Linea { cuenta = l.cuenta, centro = l.centro, tercero = l.tercero, concepto_id = l.concepto_id,
                descripcion = l.descripcion, debito = l.credito, credito = l.debito };
        }

        /// <summary>Agrega la salida del banco por lo que suman las líneas.</summary>
        static List<Linea> ConBanco(List<Linea> lineas, string cuentaBanco)
        {
            decimal total = lineas.Sum(l => l.debito - l.credito);
            if (lineas.Count > 0)
                lineas.Add(new Linea { cuenta = cuentaBanco, descripcion = "BANCO", credito = total });
            return lineas;
        }

        /// <summary>
        /// Escribe el comprobante con sus líneas y avanza el consecutivo de su tipo, en una sola
        /// orden. Un valor negativo pasa al otro lado; las líneas en cero se omiten.
        /// </summary>
        internal static void Escribir(string tipo, DateTime fecha, string descripcion, List<Linea> lineas)
        {
            foreach (Linea l in lineas)
            {
                decimal neto = l.debito - l.credito;
                l.debito = Math.Max(neto, 0);
                l.credito = Math.Max(-neto, 0);
            }
            lineas = lineas.Where(l => l.debito != 0 || l.credito != 0).ToList();
            if (lineas.Count == 0)
                return;
            Conexion.Ejecutar(
                "with c as (update tbl_consecutivos set siguiente = siguiente + 1 where tipo = @tipo returning siguiente - 1 as numero), " +
                "h as (insert into tbl_comprobantes (tipo, numero, fecha, descripcion) select @tipo, numero, @fecha, @descripcion from c returning id) " +
                "insert into tbl_comprobantes_detalle (comprobante_id, cuenta, centro, tercero, concepto_id, rubro, descripcion, debito, credito) " +
                "select h.id, l.cuenta, l.centro, l.tercero, nullif(l.concepto_id, 0), l.rubro, l.descripcion, l.debito, l.credito " +
                "from h, unnest(@cuentas, @centros, @terceros, @conceptos, @rubros, @descripciones, @debitos, @creditos) " +
                "as l(cuenta, centro, tercero, concepto_id, rubro, descripcion, debito, credito)",
                new NpgsqlParameter("tipo", tipo),
                new NpgsqlParameter("fecha", fecha.Date),
                new NpgsqlParameter("descripcion", descripcion),
                new NpgsqlParameter("cuentas", lineas.Select(l => l.cuenta).ToArray()),
                new NpgsqlParameter("centros", lineas.Select(l => l.centro).ToArray()),
                new NpgsqlParameter("terceros", lineas.Select(l => l.tercero).ToArray()),
                new NpgsqlParameter("conceptos", lineas.Select(l => l.concepto_id).ToArray()),
                new NpgsqlParameter("rubros", lineas.Select(l => l.rubro).ToArray()),
                new NpgsqlParameter("descripciones", lineas.Select(l => l.descripcion).ToArray()),
                new NpgsqlParameter("debitos", lineas.Select(l => l.debito).ToArray()),
                new NpgsqlParameter("creditos", lineas.Select(l => l.credito).ToArray()));
        }
    }
}
