using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// Archivo de la planilla de aportes (PILA) de los periodos elegidos: un texto de campos de ancho fijo, un
    /// registro de encabezado (tipo 01) y uno por empleado (tipo 02), con los aportes que calcula
    /// salud.Aportes. Los textos van en mayúsculas sin tildes, ajustados a la izquierda y rellenos con
    /// espacios; los números, a la derecha con ceros; las tarifas son fracciones con punto ("0.16000").
    ///
    /// Registro 01 (251 caracteres):
    ///   1   2  tipo de registro "01"
    ///   3 200  razón social del aportante (tbl_parametro.nombre_entidad)
    /// 203   2  tipo de documento del aportante "NI"
    /// 205  16  NIT del aportante
    /// 221   1  tipo de planilla "E" (empleados)
    /// 222   6  código de la ARL (tbl_fondos_riesgos.codigo, la primera)
    /// 228   7  periodo de pago AAAA-MM (el mes del último periodo elegido)
    /// 235   5  número de empleados (registros 02)
    /// 240  12  valor total de la nómina: la suma de los IBC
    ///
    /// Registro 02 (298 caracteres):
    ///   1   2  tipo de registro "02"
    ///   3   5  secuencia (1, 2, ...)
    ///   8   2  tipo de documento del cotizante "CC"
    ///  10  16  número de identificación (el código del empleado)
    ///  26   2  tipo de cotizante "01" (dependiente)
    ///  28  50  apellidos
    ///  78  50  nombres
    /// 128   5  novedades SLN, IGE, LMA, VAC, IRL: "X" si tiene movimientos de un concepto con esa marca
    /// 133  16  NIT del fondo de pensiones
    /// 149   2  días cotizados (máximo 30)
    /// 151   9  salario básico
    /// 160   9  IBC
    /// 169   7  tarifa de pensión (empleado + empleador)   176   9  cotización de pensión (empleado + empleador)
    /// 185   7  tarifa de salud (empleado + empleador)     192   9  cotización de salud (empleado + empleador)
    /// 201   9  tarifa de riesgos laborales                210   9  cotización de riesgos laborales
    /// 219   7  tarifa CCF    226   9  aporte CCF
    /// 235   7  tarifa SENA   242   9  aporte SENA
    /// 251   7  tarifa ICBF   258   9  aporte ICBF
    /// 267   7  tarifa ESAP   274   9  aporte ESAP
    /// 283   7  tarifa MEN    290   9  aporte MEN
    /// (tarifa y aporte de cada parafiscal: la suma de los fondos de tbl_parafiscales con esa marca; una tarifa es
    /// 0 cuando el centro de costo del empleado no lleva ese aporte)
    /// </summary>
    public class Planilla
    {
        readonly string periodos;
        readonly bool devengados, deducidos;

        /// <param name="periodos">Los ids de los periodos entre comillas y separados por comas: "'7','9'".</param>
        /// <param name="devengados">El IBC es la suma de los devengos factor salarial; si no, el sueldo por los días / 30.</param>
        /// <param name="deducidos">La parte del empleado es la de sus deducciones de salud y pensión; si no, se calcula a los porcentajes.</param>
        public Planilla(string periodos, bool devengados, bool deducidos)
        {
            this.periodos = periodos ?? "";
            this.devengados = devengados;
            this.deducidos = deducidos;
        }

        /// <summary>
        /// Escribe el archivo en <paramref name="path"/>; <paramref name="idPeriodos"/> (los mismos periodos)
        /// da el periodo de pago del encabezado. Corre en el hilo del BackgroundWorker, al que informa el avance.
        /// </summary>
        public void GenerarArchivo(string path, List<string> idPeriodos, BackgroundWorker bw)
        {
            int[] ids = Novedades.Ids(periodos);
            DataTable parafiscales;
            DataTable a = salud.Aportes(ids, null, devengados, deducidos, out parafiscales);
            DataRow t = salud.Tarifas();
            DataTable entidad = Conexion.Consultar("select coalesce(nit, '') as nit, coalesce(nombre_entidad, '') as nombre from tbl_parametro order by id limit 1");
            object arl = Conexion.Escalar("select codigo from tbl_fondos_riesgos order by id limit 1");
            object periodo = Conexion.Escalar("select anio || '-' || lpad(mes::text, 2, '0') from tbl_periodos where id = any(@ids) order by anio desc, mes desc limit 1",
                new NpgsqlParameter("ids", (idPeriodos ?? new List<string>()).Select(int.Parse).ToArray()));

            List<string> lineas = new List<string>();
            lineas.Add("01" + Texto(entidad.Rows.Count == 0 ? "" : entidad.Rows[0]["nombre"], 200) + "NI" +
                Texto(entidad.Rows.Count == 0 ? "" : entidad.Rows[0]["nit"], 16) + "E" + Texto(arl, 6) + Texto(periodo, 7) +
                Numero(a.Rows.Count, 5) + Numero(a.Rows.Cast<DataRow>().Sum(r => (long)r["ibc"]), 12));

            decimal pension = Convert.ToDecimal(t["porcentaje_pension"]) + Convert.ToDecimal(t["porcentaje_pension_empresa"]);
            decimal saludTarifa = Convert.ToDecimal(t["porcentaje_salud"]) + Convert.ToDecimal(t["porcentaje_salud_empresa"]);
            for (int i = 0; i < a.Rows.Count; i++)
            {
                // Detener: se para en el siguiente empleado y no escribe el archivo.
                if (bw != null && bw.CancellationPending)
                    return;
                DataRow r = a.Rows[i];
                StringBuilder s = new StringBuilder("02");
                s.Append(Numero(i + 1, 5)).Append("CC").Append(Texto(r["codigo"], 16)).Append("01")
                    .Append(Texto(r["apellido"], 50)).Append(Texto(r["nombre"], 50));
                foreach (string novedad in new[] { "sln", "ige", "lma", "vac", "irl" })
                    s.Append((bool)r[novedad] ? "X" : " ");
                s.Append(Texto(r["pension_nit"], 16)).Append(Numero(r["dias"], 2))
                    .Append(Numero(Liquidacion.Aproximar(Convert.ToDecimal(r["sueldo"]), 0), 9)).Append(Numero(r["ibc"], 9))
                    .Append(Tarifa(Aplica(r, "pension") * pension, 7)).Append(Numero((long)r["pension_empleado"] + (long)r["pension_empresa"], 9))
                    .Append(Tarifa(Aplica(r, "salud") * saludTarifa, 7)).Append(Numero((long)r["salud_empleado"] + (long)r["salud_empresa"], 9))
                    .Append(Tarifa(Aplica(r, "riesgos") * Convert.ToDecimal(t["porcentaje_riesgos"]), 9)).Append(Numero(r["riesgos"], 9));
                foreach (string marca in new[] { "ccf", "sena", "icbf", "esap", "men" })
                {
                    DataRow[] fondos = parafiscales.Select(marca + " = true");
                    s.Append(Tarifa(Aplica(r, "parafiscales") * fondos.Sum(p => Convert.ToDecimal(p["porcentaje"])), 7))
                        .Append(Numero(fondos.Sum(p => (long)r["par_" + p["id"]]), 9));
                }
                lineas.Add(s.ToString());
                if (bw != null && bw.WorkerReportsProgress)
                    bw.ReportProgress((i + 1) * 100 / a.Rows.Count);
            }
            File.WriteAllLines(path, lineas, Encoding.ASCII);
        }

        /// <summary>1 si el centro de costo del empleado lleva el aporte (aplica_...), 0 si no: la tarifa que se escribe.</summary>
        static decimal Aplica(DataRow r, string aporte)
        {
            return (bool)r["aplica_" + aporte] ? 1 : 0;
        }

        /// <summary>El texto en mayúsculas, sin tildes, cortado o relleno con espacios a la derecha hasta el largo.</summary>
        static string Texto(object valor, int largo)
        {
            string s = Convert.ToString(valor ?? "").ToUpperInvariant().Normalize(NormalizationForm.FormD);
            s = new string(s.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark && c < 128).ToArray());
            return s.Length > largo ? s.Substring(0, largo) : s.PadRight(largo);
        }

        /// <summary>El número entero con ceros a la izquierda hasta el largo.</summary>
        static string Numero(object valor, int largo)
        {
            return Convert.ToInt64(valor).ToString(CultureInfo.InvariantCulture).PadLeft(largo, '0');
        }

        /// <summary>La fracción con punto y los decimales que caben en el largo ("0.16000" en 7).</summary>
        static string Tarifa(decimal valor, int largo)
        {
            return valor.ToString("0." + new string('0', largo - 2), CultureInfo.InvariantCulture);
        }
    }
}
