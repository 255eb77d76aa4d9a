using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using APPClass;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Nomina.Interfaces;
using Nomina.ReportForms;
using Npgsql;
using Xunit;
using static Nomina.Tests.Pantalla;

namespace Nomina.Tests
{
    /// <summary>Informes por periodo: conceptos, devengos y deducidos, novedades y terceros (issue [informes-a]).</summary>
    public class InformesATests
    {
        /// <summary>
        /// Employee codes and concept aliases owned by this class; the constructor deletes every
        /// row carrying them before reinserting, so repeated runs do not pile up.
        /// </summary>
        static readonly string[] Codigos = { "8101", "8102", "8103" };
        static readonly string[] Conceptos = { "INFA SUELDO", "INFA SALUD", "INFA LIBRANZA" };
        /// <summary>
        /// Ids returned by the inserts, so tests select grid rows by these ids instead of fixed
        /// numbers.
        /// </summary>
        readonly int enero, febrero, centroA;

        /// <summary>
        /// Tres empleados (8101 y 8102 en el centro INFA A, 8103 en INFA B) con sueldo y salud en enero de 2002,
        /// 8101 también en febrero y con una libranza en enero. Salud y libranza afectan a un tercero.
        /// </summary>
        public InformesATests()
        {
            // Cleanup runs before seeding, so rows left by an aborted earlier run cannot change
            // any total.
            Conexion.Ejecutar("delete from tbl_nomina where codigo = any(@c); delete from tbl_personal where codigo = any(@c)", new NpgsqlParameter("c", Codigos));
            Conexion.Ejecutar("delete from tbl_conceptos where alias = any(@a)", new NpgsqlParameter("a", Conceptos));
            // Every period of the test year is removed together with its payroll and overtime
            // rows, so the two inserted periods are the only ones of that year.
            Conexion.Ejecutar("delete from tbl_centros_costo where nombre like 'INFA %'; delete from tbl_nomina where periodo_id in (select id from tbl_periodos where anio = 2002); delete from tbl_horasextras where periodoid in (select id from tbl_periodos where anio = 2002); delete from tbl_periodos where anio = 2002; " +
                "delete from tbl_terceros where numero_identificacion in ('8600001', '8600002')");
            // Both periods are inserted closed.
            enero = Id("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) values (2002, 1, 1, true, '2002-01-01', '2002-01-31') returning id");
            febrero = Id("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) values (2002, 2, 1, true, '2002-02-01', '2002-02-28') returning id");
            centroA = Id("insert into tbl_centros_costo (nombre) values ('INFA A') returning id");
            int centroB = Id("insert into tbl_centros_costo (nombre) values ('INFA B') returning id");
            Conexion.Ejecutar("insert into tbl_terceros (numero_identificacion, razon_social) values ('8600001', 'INFA EPS'), ('8600002', 'INFA BANCO')");
            // Concept type 1 is used for the earning and 2 for the two deductions, matching the
            // tipo_id that Movimiento stores. The deductions name a third party by nit so the
            // third-party report can group them.
            int sueldo = Id("insert into tbl_conceptos (alias, nombre, tipo_concepto) values ('INFA SUELDO', 'INFA_SUELDO', 1) returning id");
            int salud = Id("insert into tbl_conceptos (alias, nombre, tipo_concepto, afecta_tercero, nit) values ('INFA SALUD', 'INFA_SALUD', 2, true, '8600001') returning id");
            int libranza = Id("insert into tbl_conceptos (alias, nombre, tipo_concepto, afecta_tercero, nit) values ('INFA LIBRANZA', 'INFA_LIBRANZA', 2, true, '8600002') returning id");
            string[] nombres = { "ANA", "LUIS", "EVA" };
            for (int i = 0; i < 3; i++)
                Conexion.Ejecutar("insert into tbl_personal (codigo, nombre, apellido, sueldo, centro) values (@c, @n, 'INFA', 1000000, @centro)",
                    new NpgsqlParameter("c", Codigos[i]), new NpgsqlParameter("n", nombres[i]), new NpgsqlParameter("centro", i < 2 ? centroA : centroB));
            // Totals the assertions rely on. 8101 earns 1000000 in each period and pays 40000
            // health in each, plus a 100000 loan in the first. 8102 earns 2000000 and pays 80000
            // health, and 8103 earns 500000 and pays 20000, both in the first period only. Salary
            // rows carry 30 days; deduction rows carry a quantity of 0.
            Movimiento("8101", enero, sueldo, 1, 30, 1000000); Movimiento("8101", enero, salud, 2, 0, 40000); Movimiento("8101", enero, libranza, 2, 0, 100000);
            Movimiento("8101", febrero, sueldo, 1, 30, 1000000); Movimiento("8101", febrero, salud, 2, 0, 40000);
            Movimiento("8102", enero, sueldo, 1, 30, 2000000); Movimiento("8102", enero, salud, 2, 0, 80000);
            Movimiento("8103", enero, sueldo, 1, 30, 500000); Movimiento("8103", enero, salud, 2, 0, 20000);
        }

        /// <summary>
        /// Inserts one tbl_nomina row; tipo is stored as tipo_id (1 for earnings and 2 for
        /// deductions in this data).
        /// </summary>
        static void Movimiento(string codigo, int periodo, int concepto, int tipo, double cantidad, long valor)
        {
            Conexion.Ejecutar("insert into tbl_nomina (codigo, periodo_id, concepto_id, tipo_id, cantidad, valor) values (@c, @p, @k, @t, @q, @v)",
                new NpgsqlParameter("c", codigo), new NpgsqlParameter("p", periodo), new NpgsqlParameter("k", concepto),
                new NpgsqlParameter("t", tipo), new NpgsqlParameter("q", cantidad), new NpgsqlParameter("v", valor));
        }

        /// <summary>Marca en la grilla del formulario las filas cuyo <paramref name="campo"/> está en <paramref name="valores"/>.</summary>
        static void Marcar(object f, string grilla, string vista, string campo, params object[] valores)
        {
            // Cell values are read through the DevExpress view, but the selection is set on the
            // DataGridView inside the GridControl, so view row i must be grid row i. The match
            // compares strings, so int ids and text both work, and a null cell is never selected.
            GridView gv = Campo<GridView>(f, vista);
            DataGridView dgv = Campo<GridControl>(f, grilla).Controls.OfType<DataGridView>().First();
            // Clears first so that only the given values end up selected.
            dgv.ClearSelection();
            for (int i = 0; i < dgv.Rows.Count; i++)
                if (valores.Select(v => v.ToString()).Contains(gv.GetRowCellValue(i, campo)?.ToString()))
                    dgv.Rows[i].Selected = true;
        }

        /// <summary>
        /// Contesta mientras corre el diálogo de centros con los dados (o lo cierra si no hay) y los mensajes
        /// (con No); deja en <paramref name="mensajes"/> sus títulos.
        /// </summary>
        static System.Windows.Forms.Timer Contestar(List<string> mensajes, params string[] centros)
        {
            // A WinForms timer ticks on the UI thread, which keeps pumping messages inside a modal
            // dialog's loop. So the handler can reach the picker or a message box while Clic has
            // not yet returned.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only a visible picker is handled: it is accepted with the given centres marked,
                // or closed when none are given.
                frmLiquidarCentros d = Application.OpenForms.OfType<frmLiquidarCentros>().FirstOrDefault(x => x.Visible);
                if (d != null)
                {
                    Marcar(d, "gridCentros", "gvCentros", "nombre", centros);
                    Clic(d, centros.Length > 0 ? "btnAceptar" : "btnCerrar");
                }
                // Message boxes are recognised by type name. Their title is recorded, and they are
                // answered No, so a follow-up question is declined.
                Form msg = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name.Contains("MessageBox"));
                if (msg != null)
                {
                    mensajes.Add(msg.Text);
                    msg.DialogResult = DialogResult.No;
                }
            };
            t.Start();
            return t;
        }

        /// <summary>Pulsa el botón contestando como Contestar; devuelve los títulos de los mensajes.</summary>
        static List<string> Pulsar(Form f, string boton, params string[] centros)
        {
            List<string> mensajes = new List<string>();
            // Disposing the timer when Clic returns stops it, so it cannot answer dialogs raised
            // by later steps.
            using (Contestar(mensajes, centros))
                Clic(f, boton);
            return mensajes;
        }

        /// <summary>Lo que muestra la vista previa abierta del informe (que se cierra): los textos de cada control por nombre.</summary>
        static ILookup<string, string> Vista()
        {
            // Takes the last preview window, the newest one, and collects the items of every
            // PageView's private "page" field before closing it. The lookup keeps document order
            // per control name, so repeated band rows come out in print order.
            Form v = Application.OpenForms.Cast<Form>().Last(x => x.GetType().Name == "PreviewWindow");
            List<PageItem> items = Todos(v).Where(c => c.GetType().Name == "PageView")
                .SelectMany(c => Campo<Page>(c, "page").Items).ToList();
            v.Close();
            // Items with no text, such as lines or shapes, are dropped.
            return items.Where(i => i.Text != null).ToLookup(i => i.Name, i => i.Text);
        }

        [Fact]
        public void ResumenDeConceptosTotalizaCadaConceptoEnLosCentrosElegidos()
        {
            using (frmConceptosPeriodo f = new frmConceptosPeriodo())
            {
                f.Show();
                Marcar(f, "gridConceptos", "gvConceptos", "alias", "INFA SUELDO", "INFA SALUD");
                Marcar(f, "gridPeriodos", "gvPeriodos", "id", enero, febrero);
                // An empty list means no message box appeared while the report was generated.
                Assert.Empty(Pulsar(f, "btnGenerar", "INFA A"));
            }
            ILookup<string, string> vista = Vista();
            // Concepts come out in alphabetical order, each labelled with its type in brackets.
            Assert.Equal(new[] { "INFA SALUD (DEDUCCION)", "INFA SUELDO (DEVENGO)" }, vista["concepto"]);
            // 8103 es del centro B: no entra. 8101 tiene una línea por periodo.
            Assert.Equal(new[] { "8101", "8101", "8102", "8101", "8101", "8102" }, vista["codigo"]);
            // Only centre A counts. Health is 40000 + 40000 + 80000 = 160000 and salary is 1000000
            // + 1000000 + 2000000 = 4000000. Quantities are 0 for health and 30 × 3 = 90 for
            // salary.
            Assert.Equal(new[] { N(160000), N(4000000) }, vista["totalValor"]);
            Assert.Equal(new[] { "0", "90" }, vista["totalCantidad"]);
        }

        [Fact]
        public void ResumenDeConceptosSinCentroElegidoDaElMensaje()
        {
            using (frmConceptosPeriodo f = new frmConceptosPeriodo())
            {
                f.Show();
                Marcar(f, "gridConceptos", "gvConceptos", "alias", "INFA SUELDO");
                Marcar(f, "gridPeriodos", "gvPeriodos", "id", enero);
                // With no centre passed, the picker is closed; the form then shows a message
                // titled "Mensaje" and opens no preview.
                Assert.Equal(new[] { "Mensaje" }, Pulsar(f, "btnGenerar"));
            }
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), x => x.GetType().Name == "PreviewWindow");
        }

        /// <summary>Abre la pantalla con el centro A, sus dos periodos de 2002 y los empleados 8101 y 8102 marcados.</summary>
        frmDevengosDeducidos DevengosDeducidos()
        {
            // Centre A is set before the grids are marked. The form is returned still open, and
            // callers dispose it.
            frmDevengosDeducidos f = new frmDevengosDeducidos();
            f.Show();
            Campo<SearchLookUpEdit>(f, "seCentros").EditValue = centroA;
            Marcar(f, "gridPeriodos", "gvPeriodos", "id", enero, febrero);
            Marcar(f, "gridEmpleados", "gvEmpleados", "codigo", "8101", "8102");
            return f;
        }

        [Fact]
        public void DevengosYDeducidosDeCadaEmpleadoConSuNetoEnLosDosInformes()
        {
            using (frmDevengosDeducidos f = DevengosDeducidos())
            {
                // Unchecked gives the grouped report, one block per employee.
                Campo<CheckEdit>(f, "chLineal").Checked = false;
                Assert.Empty(Pulsar(f, "btnGenerar"));
                ILookup<string, string> vista = Vista();
                Assert.Equal(new[] { "8101 - INFA ANA", "8102 - INFA LUIS" }, vista["empleado"]);
                // 8101 earns 1000000 in each of two periods and has deductions of 40000 + 100000 +
                // 40000 = 180000, so its net is 1820000. 8102 nets 2000000 − 80000 = 1920000.
                // Together they net 3740000.
                Assert.Equal(new[] { N(2000000), N(2000000) }, vista["totalDevengos"]);
                Assert.Equal(new[] { N(180000), N(80000) }, vista["totalDeducidos"]);
                Assert.Equal(new[] { N(1820000), N(1920000) }, vista["neto"]);
                Assert.Equal(new[] { N(3740000) }, vista["netoGeneral"]);

                // El informe lineal: una fila por empleado con 60 días y el neto, y la fila de totales; un sueldo con
                // centavos se muestra en pesos.
                Conexion.Ejecutar("update tbl_personal set sueldo = 1000000.40 where codigo = '8101'");
                Campo<CheckEdit>(f, "chLineal").Checked = true;
                Assert.Empty(Pulsar(f, "btnGenerar"));
                // Every cell of the linear report is named xrContent. They come in order: the
                // header row ending in "NETO A PAGAR", one row per employee, then the totals. The
                // header's index plus one is therefore the column count.
                string[] celdas = Vista()["xrContent"].ToArray();
                int neto = Array.IndexOf(celdas, "NETO A PAGAR"), columnas = neto + 1;
                // Skipping one full row plus one cell lands on the second cell of 8101's row. From
                // there it reads the code, the name, the salary with its cents dropped, and 30 +
                // 30 = 60 days.
                Assert.Equal(new[] { N(8101), "INFA ANA", N(1000000), "60" },
                    celdas.Skip(columnas + 1).Take(4));
                // The last cell of each employee row is its net.
                Assert.Equal(N(1820000), celdas[2 * columnas - 1]);
                Assert.Equal(N(1920000), celdas[3 * columnas - 1]);
                // The cell right after the two employee rows starts the totals row, and the
                // report's final cell is the overall net.
                Assert.Equal(new[] { "TOTALES", N(3740000) }, new[] { celdas[3 * columnas], celdas.Last() });
            }
        }

        /// <summary>Exporta a Excel como el usuario (el diálogo de guardar de Mono recibe la ruta); devuelve los títulos de los mensajes.</summary>
        static List<string> Exportar(frmDevengosDeducidos f, string archivo)
        {
            // Puts a WindowsFormsSynchronizationContext on the test thread for the export; the
            // finally restores the previous one so later tests are unaffected.
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                bool guardado = false;
                List<string> mensajes = new List<string>();
                using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 })
                using (Contestar(mensajes))
                {
                    t.Tick += (s, e) =>
                    {
                        // The save dialog is recognised by a visible button whose text, without
                        // the '&' mnemonic, is "Save".
                        Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && Todos(x).OfType<Button>().Any(b => b.Text.Replace("&", "") == "Save"));
                        // guardado makes the path be typed only once, although the timer keeps
                        // ticking.
                        if (d == null || guardado)
                            return;
                        guardado = true;
                        // The editable combo box of the dialog is its file-name field.
                        Todos(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = archivo;
                        Todos(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    };
                    t.Start();
                    // After the click the export can still be running, so messages are pumped
                    // until the first message box has been recorded or 60 seconds have passed.
                    Clic(f, "btnReporteExcel");
                    Stopwatch reloj = Stopwatch.StartNew();
                    while (mensajes.Count == 0 && reloj.Elapsed.TotalSeconds < 60)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                }
                // Fails when the save dialog never appeared.
                Assert.True(guardado);
                return mensajes;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }

        [Fact]
        public void ExcelDeLaNominaDiscriminadaLlevaLosMovimientosDeCadaEmpleadoYPeriodo()
        {
            // A unique temp name keeps runs from overwriting each other's workbooks.
            string archivo = Path.Combine(Path.GetTempPath(), "infa-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (frmDevengosDeducidos f = DevengosDeducidos())
            {
                // A finished export shows "Proceso Finalizado", and the status label reads 100 %.
                Assert.Equal(new[] { "Proceso Finalizado" }, Exportar(f, archivo));
                Assert.Equal("Porcentaje Completado: 100%", Campo<ToolStripStatusLabel>(f, "lblPorcentaje").Text);
                // Un nombre .xls (el Excel de antes) no se puede escribir: se dice el error y no se ofrece abrir nada.
                Assert.Equal(new[] { "Error" }, Exportar(f, Path.ChangeExtension(archivo, ".xls")));
            }

            // The header row lists identity, name and period, the base salary, each earning
            // concept, total earned, each deduction concept, total deducted and net.
            using (XLWorkbook libro = new XLWorkbook(archivo))
            {
                IXLWorksheet hoja = libro.Worksheet(1);
                List<string> columnas = hoja.Row(1).CellsUsed().Select(c => c.GetString()).ToList();
                Assert.Equal(new[] { "CEDULA", "NOMBRES", "PERIODO", "ASIGNACION BASICA", "INFA SUELDO", "TOTAL DEVENGADO",
                    "INFA SALUD", "INFA LIBRANZA", "TOTAL DEDUCIDO", "NETO A PAGAR" }, columnas);
                // The first three columns are compared as text and the rest as numbers.
                Func<int, object[]> fila = r => Enumerable.Range(1, columnas.Count)
                    .Select(c => c <= 3 ? (object)hoja.Cell(r, c).GetString() : hoja.Cell(r, c).GetDouble()).ToArray();
                // One row per employee and period; for 8101's first period the net is 1000000 −
                // 140000 = 860000, and a concept absent from a period shows 0.
                Assert.Equal(new object[] { "8101", "INFA ANA", "ENERO 2002 - 1", 1000000d, 1000000d, 1000000d, 40000d, 100000d, 140000d, 860000d }, fila(2));
                Assert.Equal(new object[] { "8101", "INFA ANA", "FEBRERO 2002 - 1", 1000000d, 1000000d, 1000000d, 40000d, 0d, 40000d, 960000d }, fila(3));
                Assert.Equal(new object[] { "8102", "INFA LUIS", "ENERO 2002 - 1", 1000000d, 2000000d, 2000000d, 80000d, 0d, 80000d, 1920000d }, fila(4));
                // ASIGNACION BASICA adds the personal salary of each row: 3 × 1000000, even though
                // 8102 earned 2000000. Deductions total 260000 and the net is 3740000.
                Assert.Equal(new object[] { "TOTALES", "", "", 3000000d, 4000000d, 4000000d, 160000d, 100000d, 260000d, 3740000d }, fila(5));
            }
            File.Delete(archivo);
        }

        [Fact]
        public void SinTodosLosCentrosVuelvenLosPeriodosDelCentroElegido()
        {
            using (frmDevengosDeducidos f = DevengosDeducidos())
            {
                // Turning "all centres" on and then off must bring back the periods of centre A,
                // newest first.
                Campo<CheckEdit>(f, "chCentros").Checked = true;
                Campo<CheckEdit>(f, "chCentros").Checked = false;
                System.Data.DataTable periodos = (System.Data.DataTable)Campo<GridControl>(f, "gridPeriodos").DataSource;
                Assert.Equal(new[] { febrero, enero }, periodos.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["id"])));
            }
        }

        [Fact]
        public void NovedadesPorPeriodoAcumuladasPorEmpleadoYEnGeneral()
        {
            using (frmNovedadesXPeriodo f = new frmNovedadesXPeriodo())
            {
                f.Show();
                // Turns on both the per-employee part and the accumulated part of the report.
                Campo<CheckBox>(f, "chEmpleados").Checked = true;
                Campo<CheckBox>(f, "chAcumulado").Checked = true;
                Marcar(f, "gridPeriodos", "gvPeriodos", "id", enero, febrero);
                Marcar(f, "gridNovedades", "gvNovedades", "novedad", "INFA SUELDO", "INFA SALUD");
                Assert.Empty(Pulsar(f, "btnImprimir", "INFA A"));
            }
            ILookup<string, string> vista = Vista();
            Assert.Equal(new[] { "Periodos: ENERO 2002 - 1, FEBRERO 2002 - 1" }, vista["periodos"]);
            // Each employee's rows add up across both periods: 8101 has 40000 + 40000 = 80000
            // health and 2000000 salary. The accumulated part counts 2 employees per novelty.
            Assert.Equal(new[] { "8101", "8101", "8102", "8102" }, vista["codigo"]);
            Assert.Equal(new[] { "INFA SALUD", "INFA SUELDO", "INFA SALUD", "INFA SUELDO" }, vista["novedad"]);
            Assert.Equal(new[] { N(80000), N(2000000), N(80000), N(2000000) }, vista["valor"]);
            Assert.Equal(new[] { "INFA SALUD", "INFA SUELDO" }, vista["novedadAcumulado"]);
            Assert.Equal(new[] { "2", "2" }, vista["empleados"]);
            Assert.Equal(new[] { N(160000), N(4000000) }, vista["valorAcumulado"]);
        }

        [Fact]
        public void TercerosConLoQueSumanSusConceptosEnLosPeriodos()
        {
            using (frmReporteTerceros f = new frmReporteTerceros())
            {
                f.Show();
                Marcar(f, "gridPeriodos", "gvPeriodos", "id", enero, febrero);
                // Both centres are chosen, so 8103's health line is included.
                Assert.Empty(Pulsar(f, "btnGenerar", "INFA A", "INFA B"));
            }
            ILookup<string, string> vista = Vista();
            // The date line runs from the first selected period's start to the last one's end,
            // formatted dd/MM/yyyy.
            Assert.Equal(new[] { "Del " + new DateTime(2002, 1, 1).ToString("dd/MM/yyyy") + " al " + new DateTime(2002, 2, 28).ToString("dd/MM/yyyy") }, vista["lblFechas"]);
            Assert.Equal(new[] { "8600002 - INFA BANCO", "8600001 - INFA EPS" }, vista["tercero"]);
            // Loan 100000; health 40000 + 40000 + 80000 + 20000 = 180000; total 280000. 8101's
            // health from its two periods forms a single line.
            Assert.Equal(new[] { N(100000), N(180000) }, vista["valorTercero"]);
            Assert.Equal(new[] { "8101", "8101", "8103", "8102" }, vista["codigo"]);
            Assert.Equal(new[] { N(280000) }, vista["total"]);
        }
    }
}
