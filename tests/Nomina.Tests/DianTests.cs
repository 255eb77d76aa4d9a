/*
 * Runs the Formato 220 income and retention certificates end to end against the database and the
 * real forms. Each test starts from two employees with a year of payroll rows, a set of "F220 "
 * concepts and an empty temporary folder, all rebuilt by the constructor and removed by Dispose.
 * Agrupar maps concepts to boxes, and Generar drives frmCertificadoIngresos through its folder
 * dialog and its generated-files list. Timers started by AlAbrir answer those dialogs while the
 * test pumps messages. The resulting Excel or PDF files are read back into box-to-value
 * dictionaries and compared with Esperados.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using APPClass;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Columns;
using Nomina.DIAN;
using Npgsql;
using Xunit;
using static Nomina.Tests.Pantalla;

namespace Nomina.Tests
{
    /// <summary>Certificados de ingresos y retenciones, Formato 220 de la DIAN (issue [dian]).</summary>
    public class DianTests : IDisposable
    {
        const int Anio = 2018;
        static readonly string[] Codigos = { "2200", "2201" };
        /// <summary>
        /// Concept name without the "F220 " prefix, mapped to the tbl_conceptos id that Concepto
        /// returned; Mover and Agrupar fail with KeyNotFoundException for any name not filled in
        /// here.
        /// </summary>
        readonly Dictionary<string, int> conceptos = new Dictionary<string, int>();
        /// <summary>
        /// A fresh GUID per instance keeps the folders of separate test runs apart, and the theory
        /// compares the folder's own name with the one shown in the file list.
        /// </summary>
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "dian-pruebas-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Dos empleados con un año de movimientos: 2200 con sueldo, salud, pensión, retención y un préstamo cada
        /// mes, primas en junio y diciembre, cesantías e intereses en diciembre y un sueldo del año siguiente;
        /// 2201 solo con sueldo.
        /// </summary>
        public DianTests()
        {
            NpgsqlParameter codigos = new NpgsqlParameter("c", Codigos);
            // Old rows for the same codes are deleted first, so a rerun after a failed test starts
            // from the same data; nomina rows go before the employees they belong to.
            Conexion.Ejecutar("delete from tbl_nomina where codigo = any(@c)", codigos);
            Conexion.Ejecutar("delete from tbl_personal where codigo = any(@c)", new NpgsqlParameter("c", Codigos));
            // Concepto stores every name as "F220 " plus the key, so this pattern removes exactly
            // the concepts a previous run created.
            Conexion.Ejecutar("delete from tbl_conceptos where nombre like 'F220 %'");
            Conexion.Ejecutar("insert into tbl_personal (codigo, nombre, apellido, sueldo) values " +
                "('2200', 'Carlos Andrés', 'Gómez Ruiz', 2000000), ('2201', 'Lucía', 'Mora', 3000000)");
            // The first group is inserted with tipo_concepto 1 and the second with 2; Mover copies
            // that value into tipo_id.
            foreach (string c in new[] { "SUELDO", "PRIMA", "CESANTIAS", "INTERESES" })
                conceptos[c] = Concepto(c, 1);
            foreach (string c in new[] { "SALUD", "PENSION", "RETEFUENTE", "PRESTAMO" })
                conceptos[c] = Concepto(c, 2);
            for (int mes = 1; mes <= 12; mes++)
            {
                int p = Periodo(Anio, mes);
                Mover("2200", p, "SUELDO", 2000000);
                Mover("2200", p, "SALUD", 80000);
                Mover("2200", p, "PENSION", 80000);
                Mover("2200", p, "RETEFUENTE", 25000);
                Mover("2200", p, "PRESTAMO", 100000);
                Mover("2201", p, "SUELDO", 3000000);
            }
            Mover("2200", Periodo(Anio, 6), "PRIMA", 1000000);
            Mover("2200", Periodo(Anio, 12), "PRIMA", 1000000);
            Mover("2200", Periodo(Anio, 12), "CESANTIAS", 2000000);
            Mover("2200", Periodo(Anio, 12), "INTERESES", 240000);
            // This row falls in the following year and must not reach any box, so the expected 37
            // stays at 12 × 2,000,000 = 24,000,000 and not 26,100,000.
            Mover("2200", Periodo(Anio + 1, 1), "SUELDO", 2100000);
            Directory.CreateDirectory(carpeta);
        }

        public void Dispose()
        {
            Directory.Delete(carpeta, true);
        }

        /// <summary>
        /// Inserts the concept and returns its new id through "returning id".
        /// </summary>
        static int Concepto(string nombre, int tipo)
        {
            return Convert.ToInt32(Conexion.Escalar("insert into tbl_conceptos (nombre, tipo_concepto) values (@n, @t) returning id",
                new NpgsqlParameter("n", "F220 " + nombre), new NpgsqlParameter("t", tipo)));
        }

        /// <summary>
        /// Reuses the lowest-id period for that year and month when one exists; otherwise it
        /// inserts a closed period with periodo 1 and returns its id.
        /// </summary>
        static int Periodo(int anio, int mes)
        {
            object id = Conexion.Escalar("select id from tbl_periodos where anio = @a and mes = @m order by id limit 1",
                new NpgsqlParameter("a", anio), new NpgsqlParameter("m", mes));
            return id != null ? Convert.ToInt32(id) : Convert.ToInt32(Conexion.Escalar(
                "insert into tbl_periodos (anio, mes, periodo, cerrado) values (@a, @m, 1, true) returning id",
                new NpgsqlParameter("a", anio), new NpgsqlParameter("m", mes)));
        }

        /// <summary>
        /// Inserting through a select on tbl_conceptos takes tipo_id from the concept itself, so
        /// the caller never passes the type.
        /// </summary>
        void Mover(string codigo, int periodo, string concepto, long valor)
        {
            Conexion.Ejecutar("insert into tbl_nomina (codigo, periodo_id, concepto_id, tipo_id, valor) " +
                "select @c, @p, id, tipo_concepto, @v from tbl_conceptos where id = @k",
                new NpgsqlParameter("c", codigo), new NpgsqlParameter("p", periodo), new NpgsqlParameter("k", conceptos[concepto]),
                new NpgsqlParameter("v", valor));
        }

        /// <summary>
        /// Maps every concept to its box, with both CESANTIAS and INTERESES on 46. PRESTAMO gets
        /// null, which keeps it out of every box.
        /// </summary>
        void Agrupar()
        {
            foreach (var a in new[] { ("SUELDO", 37), ("PRIMA", 41), ("CESANTIAS", 46), ("INTERESES", 46), ("SALUD", 49), ("PENSION", 50), ("RETEFUENTE", 53) })
                Formato220.AsignarCasilla(conceptos[a.Item1], a.Item2);
            Formato220.AsignarCasilla(conceptos["PRESTAMO"], null);
        }

        /// <summary>Las casillas 37 a 53 de un certificado, en cero salvo las dadas.</summary>
        static Dictionary<int, decimal> Casillas(params (int casilla, decimal valor)[] valores)
        {
            // Enumerable.Range(37, 17) yields boxes 37 through 53, so boxes that are not given
            // still take part in the comparison as 0.
            Dictionary<int, decimal> d = Enumerable.Range(37, 17).ToDictionary(c => c, c => 0m);
            foreach (var v in valores)
                d[v.casilla] = v.valor;
            return d;
        }

        /// <summary>
        /// For 2200: 37 = 12 × 2,000,000, 41 = 2 × 1,000,000, 46 = 2,000,000 + 240,000, and 48 =
        /// 24,000,000 + 2,000,000 + 2,240,000 = 28,240,000. 49 and 50 are each 12 × 80,000 =
        /// 960,000, and 53 is 12 × 25,000 = 300,000; the loan never appears.
        /// </summary>
        static readonly Dictionary<string, Dictionary<int, decimal>> Esperados = new Dictionary<string, Dictionary<int, decimal>>
        {
            ["2200"] = Casillas((37, 24000000), (41, 2000000), (46, 2240000), (48, 28240000), (49, 960000), (50, 960000), (53, 300000)),
            ["2201"] = Casillas((37, 36000000), (48, 36000000))
        };

        /// <summary>
        /// Walks the items depth-first, yielding each item before the items of its drop-down, so
        /// nested menu entries are found by name as well.
        /// </summary>
        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                if (i is ToolStripDropDownItem d)
                    foreach (ToolStripItem x in Items(d.DropDownItems))
                        yield return x;
            }
        }

        /// <summary>El elemento de la cinta o de la barra de estado con ese nombre.</summary>
        static ToolStripItem Item(Form f, string nombre)
        {
            // First throws when no ToolStrip item under the form has that name.
            return Todos(f).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Name == nombre);
        }

        static DataGridView Grilla(Form f, string nombre)
        {
            // The named control is a grid wrapper whose single DataGridView child does the
            // editing; Single throws if there are none or several.
            return Todos(f).First(c => c.Name == nombre).Controls.OfType<DataGridView>().Single();
        }

        static DataGridViewCell Celda(DataGridView dgv, string campo, string clave, string campoClave)
        {
            // The columns carry their GridColumn in Tag, so they are looked up by FieldName rather
            // than by header or position.
            int col = dgv.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == campo).Index;
            int colClave = dgv.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == campoClave).Index;
            // Matches the row by the string form of its key cell; First throws when no row has
            // that key.
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[colClave].Value) == clave).Cells[col];
        }

        static void Escribir(DataGridView dgv, DataGridViewCell celda, string texto)
        {
            // Making the cell current before BeginEdit lets EndEdit commit the text through the
            // grid's normal parsing and events.
            dgv.CurrentCell = celda;
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = texto;
            dgv.EndEdit();
        }

        /// <summary>
        /// Ejecuta <paramref name="accion"/> sobre el primer formulario que cumpla <paramref name="cual"/> cuando se
        /// muestre (desde un timer, así también en un ShowDialog); devuelve la función que dice si ya corrió y el error.
        /// </summary>
        static Func<(bool, Exception)> AlAbrir(Func<Form, bool> cual, Action<Form> accion)
        {
            bool corrio = false;
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread, and so it also runs inside the message
            // loop of a modal dialog.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && cual(x));
                if (f == null) return;
                // Stopping before the action means the action runs at most once, even if the form
                // stays open.
                t.Stop();
                try { accion(f); }
                catch (Exception ex) { error = ex; f.Close(); }
                corrio = true;
            };
            t.Start();
            return () => (corrio, error);
        }

        static Dictionary<int, decimal> CasillasExcel(string archivo, out Dictionary<string, string> datos)
        {
            Dictionary<int, decimal> casillas = new Dictionary<int, decimal>();
            datos = new Dictionary<string, string>();
            using (XLWorkbook libro = new XLWorkbook(archivo))
                foreach (IXLRow fila in libro.Worksheet(1).RowsUsed())
                {
                    // A numeric second column marks a box row (box number, value in column 3). Any
                    // other row is a label in column 1 with its text in column 3, and a repeated
                    // key keeps the last value.
                    if (fila.Cell(2).DataType == XLDataType.Number)
                        casillas[(int)fila.Cell(2).GetDouble()] = (decimal)fila.Cell(3).GetDouble();
                    else
                        datos[fila.Cell(1).GetString()] = fila.Cell(3).GetString();
                }
            return casillas;
        }

        /// <summary>El texto de cada página del PDF (pdftotext -layout).</summary>
        internal static string[] PaginasPdf(string archivo)
        {
            // The "-" output argument makes pdftotext write to standard output, which is
            // redirected here.
            ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "-layout \"" + archivo + "\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process p = Process.Start(psi))
            {
                // The output is read to the end before WaitForExit, so a full pipe cannot leave
                // both processes waiting.
                string texto = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // pdftotext ends each page with a form feed, so splitting on it gives one piece
                // per page. Blank pieces, such as the one after the last page, are dropped.
                return texto.Split('\f').Where(x => x.Trim().Length > 0).ToArray();
            }
        }

        /// <summary>Las casillas de una página: líneas que terminan en el número de casilla y su valor (24.000.000).</summary>
        static Dictionary<int, decimal> CasillasPdf(string pagina)
        {
            // A line ending in "  37    24.000.000" gives box 37 with 24000000, because the dots
            // are thousands separators and are removed. A repeated box number on one page makes
            // ToDictionary throw.
            return Regex.Matches(pagina, @"\s(\d\d)\s+([\d.]+)\s*$", RegexOptions.Multiline).Cast<Match>()
                .ToDictionary(m => int.Parse(m.Groups[1].Value), m => decimal.Parse(m.Groups[2].Value.Replace(".", "")));
        }

        /// <summary>
        /// Genera en la pantalla, con el botón dado, los certificados del año de los dos empleados en la carpeta
        /// de la prueba; devuelve la carpeta que muestra la lista de archivos generados.
        /// </summary>
        string Generar(string boton)
        {
            string mostrada = null;
            // Como en el programa, el trabajador informa su avance y su fin en el hilo de la ventana.
            SynchronizationContext anterior = SynchronizationContext.Current;
            // Without this context on the test thread, the worker's progress and completion
            // callbacks would not be marshalled back to it, so the label, the bar and the file
            // list would not be updated.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (frmCertificadoIngresos f = new frmCertificadoIngresos())
                {
                    f.Show();
                    // The screen opens on the previous calendar year, so the test sets the year it
                    // seeded explicitly.
                    Assert.Equal((DateTime.Now.Year - 1).ToString(), Item(f, "btnPeriodo").Text);
                    Item(f, "btnPeriodo").Text = Anio.ToString();
                    DataGridView dgv = Grilla(f, "gridEmpleados");
                    // Only the two seeded employees are selected, so the files generated match
                    // exactly two certificates.
                    dgv.ClearSelection();
                    foreach (string c in Codigos)
                        Celda(dgv, "codigo", c, "codigo").OwningRow.Selected = true;
                    ((FolderBrowserDialog)typeof(frmCertificadoIngresos).GetField("folder", BindingFlags.NonPublic | BindingFlags.Instance)
                        .GetValue(f)).SelectedPath = carpeta;
                    // Both watchers start before the click, because the folder dialog and the file
                    // list may be shown modally while the click handler is still running.
                    var carpetaElegida = AlAbrir(x => x.Text == "Browse For Folder",
                        x => Todos(x).OfType<Button>().First(b => b.Text == "OK").PerformClick());
                    var archivosMostrados = AlAbrir(x => x is frmArchivosGenerados, x =>
                    {
                        mostrada = Convert.ToString(Todos(x).OfType<DevExpress.XtraTreeList.TreeList>().Single().FocusedNode.GetValue(0));
                        x.Close();
                    });
                    Item(f, boton).PerformClick();
                    Stopwatch reloj = Stopwatch.StartNew();
                    // DoEvents keeps the timers and the worker's callbacks running. The 60-second
                    // limit stops a hang, and the asserts below then report which step never
                    // happened.
                    while (!archivosMostrados().Item1 && reloj.Elapsed.TotalSeconds < 60)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.Equal((true, (Exception)null), carpetaElegida());
                    Assert.Equal((true, (Exception)null), archivosMostrados());
                    // The label and the bar are only checked after the file list appeared, when
                    // the worker has already reported its last progress.
                    Assert.Equal("Porcentaje Completado: 100%", Item(f, "lblPorcentaje").Text);
                    Assert.Equal(100, ((ToolStripProgressBar)Item(f, "BarraProgreso")).Value);
                }
            }
            finally
            {
                // Restored in finally so a failing assert does not leave the Windows Forms context
                // on the test thread for later tests.
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
            return mostrada;
        }

        /// <summary>
        /// Each button produces a different output: one xlsx per employee, one PDF per employee, or
        /// a single PDF with one page per employee in code order.
        /// </summary>
        [Theory]
        [InlineData("ExcelIndependientes")]
        [InlineData("pdfIndependientes")]
        [InlineData("UnicoPdf")]
        public void CertificadosGeneradosEnLaPantallaLlevanElTotalDelAnioDeCadaCasilla(string boton)
        {
            Agrupar();
            // The employer NIT is expected to come from the first tbl_parametro row.
            string nit = Convert.ToString(Conexion.Escalar("select nit from tbl_parametro order by id limit 1"));
            Assert.Equal(Path.GetFileName(carpeta), Generar(boton));

            string[] archivos = Directory.GetFiles(carpeta).Select(Path.GetFileName).OrderBy(x => x).ToArray();
            if (boton == "ExcelIndependientes")
            {
                Assert.Equal(new[] { "Certificado220_2018_2200.xlsx", "Certificado220_2018_2201.xlsx" }, archivos);
                foreach (string c in Codigos)
                {
                    Assert.Equal(Esperados[c], CasillasExcel(Path.Combine(carpeta, "Certificado220_2018_" + c + ".xlsx"), out var datos));
                    Assert.Equal(c, datos["25. Número de identificación"]);
                    Assert.Equal(nit, datos["5. Número de Identificación Tributaria (NIT)"]);
                    // The period end field holds the last day of the seeded year in ISO form.
                    Assert.Equal("2018-12-31", datos["31. a"]);
                }
                return;
            }
            string[] paginas;
            if (boton == "pdfIndependientes")
            {
                Assert.Equal(new[] { "Certificado220_2018_2200.pdf", "Certificado220_2018_2201.pdf" }, archivos);
                // Each per-employee PDF must have exactly one non-blank page, and Single enforces
                // that.
                paginas = Codigos.Select(c => PaginasPdf(Path.Combine(carpeta, "Certificado220_2018_" + c + ".pdf")).Single()).ToArray();
            }
            else
            {
                Assert.Equal(new[] { "Certificados220_2018.pdf" }, archivos);
                paginas = PaginasPdf(Path.Combine(carpeta, archivos[0]));
                Assert.Equal(2, paginas.Length);
            }
            // The surnames show that page order follows Codigos: 2200 first, then 2201.
            Assert.Contains("Gómez Ruiz", paginas[0]);
            Assert.Contains("Mora", paginas[1]);
            for (int i = 0; i < Codigos.Length; i++)
            {
                Assert.Matches(@"25\. Número de identificación\s+" + Codigos[i], paginas[i]);
                Assert.Equal(Esperados[Codigos[i]], CasillasPdf(paginas[i]));
            }
        }

        [Fact]
        public void SiLaGeneracionFallaSeMuestraElErrorYNoLaListaDeArchivos()
        {
            // The same context switch as in Generar, so the worker's failure reaches the form on
            // this thread.
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            string aviso = null;
            try
            {
                using (frmCertificadoIngresos f = new frmCertificadoIngresos())
                {
                    f.Show();
                    Item(f, "btnPeriodo").Text = Anio.ToString();
                    Celda(Grilla(f, "gridEmpleados"), "codigo", "2200", "codigo").OwningRow.Selected = true;
                    ((FolderBrowserDialog)typeof(frmCertificadoIngresos).GetField("folder", BindingFlags.NonPublic | BindingFlags.Instance)
                        .GetValue(f)).SelectedPath = carpeta;
                    // La carpeta elegida ya no está cuando se escribe (p. ej. se retiró la memoria).
                    AlAbrir(x => x.Text == "Browse For Folder", x =>
                    {
                        Todos(x).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                        // The folder is deleted after OK is pressed, so the path passes selection
                        // and only the write fails. finally recreates it so Dispose can still
                        // delete it.
                        Directory.Delete(carpeta, true);
                    });
                    // The message box is found by its type name. Its caption is recorded and
                    // DialogResult is set, which dismisses the box.
                    var mensaje = AlAbrir(x => x.GetType().Name.Contains("MessageBox"), x => { aviso = x.Text; x.DialogResult = DialogResult.OK; });
                    Item(f, "pdfIndependientes").PerformClick();
                    Stopwatch reloj = Stopwatch.StartNew();
                    while (!mensaje().Item1 && reloj.Elapsed.TotalSeconds < 60)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.Equal("Error", Item(f, "lblEstado").Text);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
                Directory.CreateDirectory(carpeta);
            }
            // The caption of the error box, asserted after the form has been disposed.
            Assert.Equal("Certificado Ingresos", aviso);
        }

        [Fact]
        public void AgrupacionHechaEnFrmParametros220EsLaQueSumaElCertificado()
        {
            Agrupar();
            // The concepts start in box 45 so the test can show that the grid edits, and not these
            // assignments, decide the result.
            Formato220.AsignarCasilla(conceptos["SUELDO"], 45);
            Formato220.AsignarCasilla(conceptos["PRESTAMO"], 45);
            string antes = null;
            using (frmCertificadoIngresos f = new frmCertificadoIngresos())
            {
                f.Show();
                var configurado = AlAbrir(x => x is frmParametros220, x =>
                {
                    DataGridView dgv = Grilla(x, "gridConceptos");
                    // The cell shows the box as "number - label", so the value saved by
                    // AsignarCasilla comes back as "45 - Otros pagos".
                    antes = Convert.ToString(Celda(dgv, "casilla", "F220 SUELDO", "nombre").Value);
                    Escribir(dgv, Celda(dgv, "casilla", "F220 SUELDO", "nombre"), "37");
                    // An empty text clears the box, the same as AsignarCasilla with null.
                    Escribir(dgv, Celda(dgv, "casilla", "F220 PRESTAMO", "nombre"), "");
                    Escribir(dgv, Celda(dgv, "casilla", "F220 PRIMA", "nombre"), "45 - Otros pagos");
                    x.Close();
                });
                Item(f, "btnParametros").PerformClick();
                Assert.Equal((true, (Exception)null), configurado());
            }
            Assert.Equal("45 - Otros pagos", antes);

            // The report is built directly, without the screen. The worker only needs
            // WorkerReportsProgress so that GenerarReporte can report progress on it.
            List<string> archivos = new Formato220(new List<Empleado> { new Empleado("2200", true) }, Anio)
                .GenerarReporte("xls", new BackgroundWorker { WorkerReportsProgress = true }, carpeta);
            // After the edits PRIMA's 2,000,000 sits in 45 instead of 41, sueldo is back in 37,
            // and the loan is excluded. 48 is still 24,000,000 + 2,000,000 + 2,240,000 =
            // 28,240,000.
            Assert.Equal(Casillas((37, 24000000), (45, 2000000), (46, 2240000), (48, 28240000), (49, 960000), (50, 960000), (53, 300000)),
                CasillasExcel(archivos.Single(), out var datos));
            Assert.Equal("Gómez Ruiz", datos["26-27. Apellidos"]);
        }
    }
}
