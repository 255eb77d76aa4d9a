using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using ClosedXML.Excel;
using Npgsql;

namespace APPClass
{
    /// <summary>
    /// La nómina discriminada en Excel: una fila por empleado y periodo con la cédula, el nombre, el
    /// periodo, la asignación básica, un valor por concepto (los devengos y su total, las deducciones y
    /// su total) y el neto a pagar; al final la fila de totales.
    /// </summary>
    public class NominaDiscriminadaExcel
    {
        private readonly string codigos;
        private readonly string periodos;

        /// <param name="codigos">Códigos de los empleados entre comillas: "'A1','B2'".</param>
        /// <param name="periodos">Ids de los periodos: "3,7".</param>
        public NominaDiscriminadaExcel(string codigos, string periodos)
        {
            this.codigos = codigos;
            this.periodos = periodos;
        }

        /// <summary>Escribe el libro en fileName; avisa el avance (0 a 100) por bw.</summary>
        public void GenerarArchivo(BackgroundWorker bw, string fileName)
        {
            DataTable movimientos = Conexion.Consultar(
                "select p.codigo, trim(coalesce(p.apellido, '') || ' ' || coalesce(p.nombre, '')) as nombre, coalesce(p.sueldo, 0) as sueldo, " +
                "e.id as periodo_id, e.anio, e.mes, e.periodo, c.id as concepto_id, coalesce(nullif(c.alias, ''), c.nombre, '') as concepto, " +
                "n.tipo_id = 2 as deduccion, sum(n.valor) as valor " +
                "from tbl_nomina n join tbl_personal p on p.codigo = n.codigo join tbl_periodos e on e.id = n.periodo_id " +
                "left join tbl_conceptos c on c.id = n.concepto_id where n.periodo_id = any(@periodos) and n.codigo = any(@codigos) " +
                "group by p.codigo, e.id, c.id, n.tipo_id = 2 order by 2, 1, e.anio, e.mes, e.periodo",
                new NpgsqlParameter("periodos", Novedades.Ids(periodos)), new NpgsqlParameter("codigos", Novedades.Codigos(codigos)));
            List<DataRow> todos = movimientos.Rows.Cast<DataRow>().ToList();
            string[] devengos = Conceptos(todos, false), deducciones = Conceptos(todos, true);

            List<string> columnas = new List<string> { "CEDULA", "NOMBRES", "PERIODO", "ASIGNACION BASICA" };
            columnas.AddRange(devengos);
            columnas.Add("TOTAL DEVENGADO");
            columnas.AddRange(deducciones);
            columnas.Add("TOTAL DEDUCIDO");
            columnas.Add("NETO A PAGAR");
            var filas = todos.GroupBy(r => new { codigo = r["codigo"].ToString(), periodo = Convert.ToInt32(r["periodo_id"]) }).ToList();
            decimal[] totales = new decimal[columnas.Count + 1];

            using (XLWorkbook libro = new XLWorkbook())
            {
                IXLWorksheet hoja = libro.Worksheets.Add("Nomina");
                for (int c = 0; c < columnas.Count; c++)
                    hoja.Cell(1, c + 1).Value = columnas[c];
                hoja.Row(1).Style.Font.Bold = true;
                int f = 2;
                foreach (var fila in filas)
                {
                    DataRow r = fila.First();
                    hoja.Cell(f, 1).Value = fila.Key.codigo;
                    hoja.Cell(f, 2).Value = r["nombre"].ToString();
                    hoja.Cell(f, 3).Value = new Periodos().getNombreMes(Convert.ToInt32(r["mes"])) + " " + r["anio"] + " - " + r["periodo"];
                    List<decimal> valores = new List<decimal> { Convert.ToDecimal(r["sueldo"]) };
                    decimal devengado = Valores(fila, devengos, false, valores), deducido = Valores(fila, deducciones, true, valores);
                    valores.Insert(devengos.Length + 1, devengado);
                    valores.Add(deducido);
                    valores.Add(devengado - deducido);
                    for (int i = 0; i < valores.Count; i++)
                    {
                        hoja.Cell(f, i + 4).Value = (double)valores[i];
                        totales[i + 4] += valores[i];
                    }
                    f++;
                    bw.ReportProgress((f - 2) * 100 / (filas.Count + 1));
                }
                hoja.Cell(f, 1).Value = "TOTALES";
                for (int c = 4; c <= columnas.Count; c++)
                    hoja.Cell(f, c).Value = (double)totales[c];
                hoja.Row(f).Style.Font.Bold = true;
                hoja.Range(2, 4, f, columnas.Count).Style.NumberFormat.Format = "#,##0";
                libro.SaveAs(fileName);
            }
            bw.ReportProgress(100);
        }

        /// <summary>Los conceptos de devengo o de deducción de los movimientos, en el orden de su id.</summary>
        static string[] Conceptos(List<DataRow> movimientos, bool deduccion)
        {
            return movimientos.Where(r => (bool)r["deduccion"] == deduccion)
                .OrderBy(r => r["concepto_id"] is DBNull ? 0 : Convert.ToInt32(r["concepto_id"]))
                .Select(r => r["concepto"].ToString()).Distinct().ToArray();
        }

        /// <summary>Agrega a valores lo que la fila tiene en cada concepto (0 si nada) y devuelve la suma.</summary>
        static decimal Valores(IEnumerable<DataRow> fila, string[] conceptos, bool deduccion, List<decimal> valores)
        {
            decimal suma = 0;
            foreach (string concepto in conceptos)
            {
                decimal v = fila.Where(r => (bool)r["deduccion"] == deduccion && r["concepto"].ToString() == concepto).Sum(r => Convert.ToDecimal(r["valor"]));
                valores.Add(v);
                suma += v;
            }
            return suma;
        }
    }
}
