/*
 * Tests the contribution reports and the fixed-width contribution file against one open period and
 * one closed period of a test year. The constructor closes leftover previews, resets rates, funds
 * and parafiscal entities, and closes every other period so the seeded one is the only open
 * period. Tests mark rows with Marcar, which also moves the current cell to the last marked row,
 * click the form's button and read the preview through Vista. The file tests either drive
 * frmReportePlanilla, with its BackgroundWorker and save dialog, or call Planilla.GenerarArchivo
 * directly, and compare fixed column slices of the lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using APPClass;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Nomina.ReportForms;
using Npgsql;
using Xunit;
using static Nomina.Tests.Pantalla;

namespace Nomina.Tests
{
    /// <summary>Informes de aportes: seguridad social, total nómina, prenómina, riesgos y la planilla PILA (issue [informes-b]).</summary>
    public class InformesBTests
    {
        /// <summary>
        /// Employee codes owned by this class; their payroll and personal rows are deleted before
        /// reseeding.
        /// </summary>
        static readonly string[] Codigos = { "4710", "4720", "4730" };
        readonly int marzo, febrero;

        /// <summary>
        /// Marzo de 2034 (el único periodo abierto) y febrero. ANA ARIAS (4710, centro INFB ADMINISTRACION, que lleva
        /// todos los aportes, fondo INFB PROTECCION) gana en marzo 2.000.000 de salario más 300.000 de bonificación
        /// (no es factor salarial) y paga 80.000 de salud y 80.000 de pensión; en febrero, 2.000.000. LUIS BONILLA
        /// (4720, centro INFB OPERACION, sin parafiscales, fondo INFB PORVENIR) gana en marzo 650.000 de salario y
        /// 12.345 de incapacidad (concepto IGE) y paga 26.494 de salud y 26.494 de pensión. EVA CASAS (4730,
        /// administración) no tiene movimientos. Tarifas: salud 8,5 %, pensión 12 %, riesgos 0,522 % (del
        /// empleador), 4 % y 4 % (del empleado); parafiscales CAJA 4 %, SENA 2 %, ICBF 3 %; la ARL es INFB ARL.
        /// </summary>
        public InformesBTests()
        {
            // A preview left open by an earlier failure would otherwise be picked up by Vista,
            // which takes the last one.
            CerrarVistas();
            Conexion.Ejecutar("delete from tbl_nomina where codigo = any(@c); delete from tbl_personal where codigo = any(@c)", new NpgsqlParameter("c", Codigos));
            // This clears every parafiscal and risk fund row and closes every existing period, not
            // just rows of this class. After it, the period inserted below is the only open one,
            // and the reports that take "the open period" find it.
            Conexion.Ejecutar("delete from tbl_conceptos where alias like 'INFB %'; delete from tbl_centros_costo where nombre like 'INFB %'; " +
                "delete from tbl_pension where nit like '9904%'; delete from tbl_periodos where anio = 2034; " +
                "delete from tbl_parafiscales; delete from tbl_fondos_riesgos; update tbl_periodos set cerrado = true");
            // Employee health and pension are 4 % each; employer health is 8.5 %, employer pension
            // 12 % and risks 0.522 %.
            Conexion.Ejecutar("update tbl_parametro set porcentaje_salud = 0.04, porcentaje_pension = 0.04, porcentaje_salud_empresa = 0.085, " +
                "porcentaje_pension_empresa = 0.12, porcentaje_riesgos = 0.00522");
            // Each parafiscal row sets exactly one of the ccf, sena and icbf flags, which gives
            // the report's three lines.
            Conexion.Ejecutar("insert into tbl_parafiscales (nombre, nit, porcentaje, ccf, sena, icbf) values ('INFB CAJA', '990471', 0.04, true, false, false), " +
                "('INFB SENA', '990472', 0.02, false, true, false), ('INFB ICBF', '990473', 0.03, false, false, true); " +
                "insert into tbl_fondos_riesgos (codigo, nit, nombre) values ('INF01', '990474', 'INFB ARL')");
            febrero = Id("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) values (2034, 2, 1, true, '2034-02-01', '2034-02-28') returning id");
            marzo = Id("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) values (2034, 3, 1, false, '2034-03-01', '2034-03-31') returning id");
            // The first centre has all four contribution flags set; the second has parafiscales
            // off, so its employee carries no CAJA, SENA or ICBF.
            int admin = Id("insert into tbl_centros_costo (nombre, riesgos, parafiscales, seguridad_social, pension) values ('INFB ADMINISTRACION', true, true, true, true) returning id");
            int operacion = Id("insert into tbl_centros_costo (nombre, riesgos, parafiscales, seguridad_social, pension) values ('INFB OPERACION', true, false, true, true) returning id");
            int proteccion = Id("insert into tbl_pension (nit, nombre) values ('990475', 'INFB PROTECCION') returning id");
            int porvenir = Id("insert into tbl_pension (nit, nombre) values ('990476', 'INFB PORVENIR') returning id");
            Empleado("4710", "ANA", "ARIAS", 2000000, admin, proteccion);
            Empleado("4720", "LUIS", "BONILLA", 1300000, operacion, porvenir);
            Empleado("4730", "EVA", "CASAS", 1000000, admin, proteccion);
            // Salary and incapacity are salary factors and the bonus is not, which keeps its
            // 300000 out of the IBC. The incapacity concept also sets ige.
            int salario = Id("insert into tbl_conceptos (nombre, alias, tipo_concepto, factor_salarial) values ('INFB SALARIO', 'INFB SALARIO', 1, true) returning id");
            int bonificacion = Id("insert into tbl_conceptos (nombre, alias, tipo_concepto) values ('INFB BONIFICACION', 'INFB BONIFICACION', 1) returning id");
            int incapacidad = Id("insert into tbl_conceptos (nombre, alias, tipo_concepto, factor_salarial, ige) values ('INFB INCAPACIDAD', 'INFB INCAPACIDAD', 1, true, true) returning id");
            int salud = Id("insert into tbl_conceptos (nombre, alias, tipo_concepto, es_salud) values ('INFB SALUD', 'INFB SALUD', 2, true) returning id");
            int pension = Id("insert into tbl_conceptos (nombre, alias, tipo_concepto, es_pension) values ('INFB PENSION', 'INFB PENSION', 2, true) returning id");
            // The last argument is stored as factor_salarial on each payroll row.
            Movimiento("4710", febrero, salario, 1, 30, 2000000, true);
            Movimiento("4710", marzo, salario, 1, 30, 2000000, true);
            Movimiento("4710", marzo, bonificacion, 1, 0, 300000, false);
            Movimiento("4710", marzo, salud, 2, 0, 80000, false);
            Movimiento("4710", marzo, pension, 2, 0, 80000, false);
            // 4720 works 15 days for 650000 plus 3 incapacity days for 12345, so its IBC is
            // 662345.
            Movimiento("4720", marzo, salario, 1, 15, 650000, true);
            Movimiento("4720", marzo, incapacidad, 1, 3, 12345, true);
            Movimiento("4720", marzo, salud, 2, 0, 26494, false);
            Movimiento("4720", marzo, pension, 2, 0, 26494, false);
        }

        /// <summary>
        /// Every employee is inserted active; 4730 gets no payroll rows but still appears in the
        /// prenómina.
        /// </summary>
        static void Empleado(string codigo, string nombre, string apellido, long sueldo, int centro, int pension)
        {
            Conexion.Ejecutar("insert into tbl_personal (codigo, nombre, apellido, sueldo, centro, pension, activo) values (@c, @n, @a, @s, @centro, @p, true)",
                new NpgsqlParameter("c", codigo), new NpgsqlParameter("n", nombre), new NpgsqlParameter("a", apellido),
                new NpgsqlParameter("s", sueldo), new NpgsqlParameter("centro", centro), new NpgsqlParameter("p", pension));
        }

        static void Movimiento(string codigo, int periodo, int concepto, int tipo, double cantidad, long valor, bool factor)
        {
            Conexion.Ejecutar("insert into tbl_nomina (codigo, periodo_id, concepto_id, tipo_id, cantidad, valor, factor_salarial) values (@c, @p, @k, @t, @q, @v, @f)",
                new NpgsqlParameter("c", codigo), new NpgsqlParameter("p", periodo), new NpgsqlParameter("k", concepto),
                new NpgsqlParameter("t", tipo), new NpgsqlParameter("q", cantidad), new NpgsqlParameter("v", valor), new NpgsqlParameter("f", factor));
        }

        /// <summary>
        /// Returns the DataGridView hosted in the GridControl, whose rows carry the selection and
        /// whose row count the tests check.
        /// </summary>
        static DataGridView Grilla(object f, string grilla)
        {
            return Campo<GridControl>(f, grilla).Controls.OfType<DataGridView>().First();
        }

        /// <summary>Marca en la grilla las filas cuyo <paramref name="campo"/> está en <paramref name="valores"/>; la última queda enfocada.</summary>
        static void Marcar(object f, string grilla, string vista, string campo, params object[] valores)
        {
            GridView gv = Campo<GridView>(f, vista);
            DataGridView dgv = Grilla(f, grilla);
            List<int> filas = Enumerable.Range(0, dgv.Rows.Count)
                .Where(i => valores.Select(v => v.ToString()).Contains(gv.GetRowCellValue(i, campo)?.ToString())).ToList();
            // Moves the current cell to the last matched row, using a visible cell since a hidden
            // one cannot be current. ClearSelection follows so only the matched rows stay
            // selected. With no match, Last throws, so callers must pass values that exist.
            dgv.CurrentCell = dgv.Rows[filas.Last()].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            dgv.ClearSelection();
            foreach (int i in filas)
                dgv.Rows[i].Selected = true;
        }

        /// <summary>Lo que muestra la vista previa abierta del informe (que se cierra): los textos de cada control por nombre.</summary>
        static ILookup<string, string> Vista()
        {
            // Takes the newest preview and collects its page items before closing it, in print
            // order per control name.
            Form v = Application.OpenForms.Cast<Form>().Last(x => x.GetType().Name == "PreviewWindow");
            List<PageItem> items = Todos(v).Where(c => c.GetType().Name == "PageView")
                .SelectMany(c => Campo<Page>(c, "page").Items).ToList();
            v.Close();
            return items.Where(i => i.Text != null).ToLookup(i => i.Name, i => i.Text);
        }

        static void CerrarVistas()
        {
            // ToList copies the list first, because closing forms changes OpenForms during
            // enumeration.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "PreviewWindow").ToList())
                f.Close();
        }

        [Fact]
        public void SeguridadSocialDelPeriodoPorFondoYEmpleado()
        {
            using (frmInformeSS f = new frmInformeSS())
            {
                f.Show();
                Marcar(f, "gridPeriodos", "gvPeriodos", "id", marzo);
                Clic(f, "btnGenerar");
            }
            ILookup<string, string> vista = Vista();
            // Distinct is needed because the label repeats on every page.
            Assert.Equal(new[] { "Fecha: 01/03/2034 al: 31/03/2034 Año: 2034 Mes: 3 Periodo: 1" }, vista["lblPeriodo"].Distinct());
            // Fund lines come in a fixed order: health, each pension fund in turn, the ARL, then
            // the three parafiscales. The health line has no fund name or nit in this data.
            Assert.Equal(new[] { "SALUD: SALUD (EPS)  NIT ", "PENSION: INFB PROTECCION  NIT 990475", "PENSION: INFB PORVENIR  NIT 990476",
                "RIESGOS LABORALES: INFB ARL  NIT 990474", "PARAFISCALES: INFB CAJA  NIT 990471", "PARAFISCALES: INFB SENA  NIT 990472",
                "PARAFISCALES: INFB ICBF  NIT 990473" }, vista["fondo"]);
            // LUIS no lleva parafiscales (su centro); su IBC no cuenta la bonificación de ANA sino su incapacidad.
            Assert.Equal(new[] { "4710", "4720", "4710", "4720", "4710", "4720", "4710", "4710", "4710" }, vista["codigo"]);
            // IBC for 4710 is 2000000 with the bonus left out; for 4720 it is 650000 + 12345 =
            // 662345. 4710 appears on three more lines, for the parafiscales.
            Assert.Equal(new[] { N(2000000), N(662345), N(2000000), N(662345), N(2000000), N(662345), N(2000000), N(2000000), N(2000000) }, vista["ibc"]);
            // Empleador: salud 170.000 y 56.299,3 -> 56.300; pensión 240.000 y 79.481,4 -> 79.500; riesgos 10.440 -> 10.500 y 3.457,4 -> 3.500.
            Assert.Equal(new[] { N(170000), N(56300), N(240000), N(79500), N(10500), N(3500), N(80000), N(40000), N(60000) }, vista["empresa"]);
            // Health is 80000 + 170000 + 26494 + 56300 = 332794. 4710's pension is 80000 + 240000
            // = 320000, and 4720's is 26494 + 79500 = 105994. Risks are 10500 + 3500 = 14000. The
            // employee total is 212988, the employer total 739800, and 212988 + 739800 = 952788.
            Assert.Equal(new[] { N(332794), N(320000), N(105994), N(14000), N(80000), N(40000), N(60000) }, vista["totalFondo"]);
            Assert.Equal(new[] { N(212988) }, vista["empleadoTotal"]);
            Assert.Equal(new[] { N(739800) }, vista["empresaTotal"]);
            Assert.Equal(new[] { N(952788) }, vista["totalTotal"]);
        }

        [Fact]
        public void SeguridadSocialSinPeriodosPideElPeriodo()
        {
            using (frmInformeSS f = new frmInformeSS())
            {
                f.Show();
                GridControl grid = Campo<GridControl>(f, "gridPeriodos");
                // An empty clone of the periods table leaves nothing to mark. Responder is set up
                // before the click, and the click must show a message titled "Mensaje" without
                // throwing.
                grid.DataSource = ((System.Data.DataTable)grid.DataSource).Clone();
                Func<string> aviso = Responder();
                Exception error = Record.Exception(() => Clic(f, "btnGenerar"));
                Assert.Equal("Mensaje", aviso());
                Assert.Null(error);
            }
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), x => x.GetType().Name == "PreviewWindow");
        }

        [Fact]
        public void TotalNominaDelPeriodoSoloDeLosCentrosElegidos()
        {
            using (frmInformeTotalNomina f = new frmInformeTotalNomina())
            {
                f.Show();
                // The period is picked through the lookup's EditValue rather than a grid.
                Campo<SearchLookUpEdit>(f, "sePeriodos").EditValue = marzo;
                Campo<CheckEdit>(f, "chCentros").Checked = true;
                Marcar(f, "gridCentros", "gvCentros", "nombre", "INFB ADMINISTRACION");
                Clic(f, "btnImprimir");
            }
            ILookup<string, string> vista = Vista();
            Assert.Equal(new[] { "MARZO 2034 - PERIODO 1 DEL 01/03/2034 AL 31/03/2034" }, vista["lblPeriodo"].Distinct());
            // Only the first centre is marked, so only 4710 counts. Earnings are 300000 + 2000000
            // = 2300000 and deductions are 80000 + 80000 = 160000, giving 2140000. Deduction
            // concepts show 0 in the devengos column.
            Assert.Equal(new[] { "INFB BONIFICACION", "INFB SALARIO", "INFB PENSION", "INFB SALUD" }, vista["concepto"]);
            Assert.Equal(new[] { N(300000), N(2000000), N(0), N(0) }, vista["devengos"]);
            Assert.Equal(new[] { N(2300000) }, vista["totalDevengos"]);
            Assert.Equal(new[] { N(160000) }, vista["totalDeducidos"]);
            Assert.Equal(new[] { N(2140000) }, vista["neto"]);
            Assert.Equal(new[] { "Empleados con movimientos: 1" }, vista["lblEmpleados"]);
        }

        [Fact]
        public void PrenominaDelPeriodoAbiertoConSuDisenoGuardado()
        {
            // The form keeps its layout in Prenomina.repx under ArchivosReportes.Carpeta. The file
            // is deleted first, so the first print must create it, and it is deleted again at the
            // end.
            string diseno = Path.Combine(ArchivosReportes.Carpeta, "Prenomina.repx");
            File.Delete(diseno);
            Func<ILookup<string, string>> imprimir = () =>
            {
                using (frmReportePrenomina f = new frmReportePrenomina())
                {
                    f.Show();
                    Campo<CheckEdit>(f, "chCentros").Checked = true;
                    // Both centres are marked; no period is selected, and the report uses the open
                    // one.
                    Marcar(f, "gridCentros", "gvCentros", "nombre", "INFB ADMINISTRACION", "INFB OPERACION");
                    Clic(f, "btnImprimir");
                }
                return Vista();
            };
            ILookup<string, string> vista = imprimir();
            Assert.True(File.Exists(diseno));
            Assert.Equal(new[] { "MARZO 2034 - PERIODO 1 DEL 01/03/2034 AL 31/03/2034" }, vista["lblPeriodo"].Distinct());
            // 4730 is listed with a net of 0 although it has no rows. 4720 nets 650000 + 12345 −
            // 26494 − 26494 = 609357. The total is 2140000 + 0 + 609357 = 2749357.
            Assert.Equal(new[] { "4710 - ANA ARIAS", "4730 - EVA CASAS", "4720 - LUIS BONILLA" }, vista["empleado"]);
            Assert.Equal(new[] { "INFB BONIFICACION", "INFB SALARIO", "INFB PENSION", "INFB SALUD", "INFB INCAPACIDAD", "INFB SALARIO", "INFB PENSION", "INFB SALUD" }, vista["concepto"]);
            Assert.Equal(new[] { N(2140000), N(0), N(609357) }, vista["netoEmpleado"]);
            Assert.Equal(new[] { "TOTAL EMPLEADOS: 3" }, vista["lblEmpleados"]);
            Assert.Equal(new[] { N(2749357) }, vista["neto"]);

            // Lo que se cambie en el archivo de diseño es lo que se imprime la vez siguiente.
            File.WriteAllText(diseno, File.ReadAllText(diseno).Replace("PRENÓMINA", "PRENÓMINA DE PRUEBA"));
            // Deactivating 4730 between prints shows that only active employees are listed, so the
            // count drops to 2.
            Conexion.Ejecutar("update tbl_personal set activo = false where codigo = '4730'");
            vista = imprimir();
            Assert.Equal(new[] { "PRENÓMINA DE PRUEBA" }, vista["lblTitulo"].Distinct());
            Assert.Equal(new[] { "TOTAL EMPLEADOS: 2" }, vista["lblEmpleados"]);
            File.Delete(diseno);
        }

        [Fact]
        public void RiesgosDelMesDeLosEmpleadosElegidos()
        {
            using (frmRiesgosProfesionales f = new frmRiesgosProfesionales())
            {
                f.Show();
                // Year and month select the employees; only the two with movements in that month
                // fill the grid.
                Campo<NumericUpDown>(f, "nAnio").Value = 2034;
                Campo<LookUpEdit>(f, "cmbMes").EditValue = 3;
                Assert.Equal(2, Grilla(f, "gridEmpleados").Rows.Count);
                Clic(f, "btnGenerar");
            }
            ILookup<string, string> vista = Vista();
            Assert.Equal(new[] { "Año: 2034 Mes: MARZO" }, vista["lblMes"].Distinct());
            Assert.Equal(new[] { "ARL: INFB ARL  NIT 990474" }, vista["lblArl"].Distinct());
            Assert.Equal(new[] { "4710", "4720" }, vista["codigo"]);
            Assert.Equal(new[] { N(2000000), N(662345) }, vista["ibc"]);
            // Contributions are rounded up to the next hundred: 10440 becomes 10500 and 3457.4
            // becomes 3500, giving a total of 14000 on an IBC of 2662345.
            Assert.Equal(new[] { N(10500), N(3500) }, vista["aporte"]);
            Assert.Equal(new[] { N(2662345) }, vista["totalIbc"]);
            Assert.Equal(new[] { N(14000) }, vista["totalAporte"]);
        }

        /// <summary>
        /// Genera, como el usuario, el archivo de los periodos marcados (el diálogo de guardar de Mono recibe la ruta,
        /// el aviso del final se contesta) y devuelve sus líneas; al terminar los botones quedan como antes.
        /// </summary>
        static string[] GenerarPlanilla(frmReportePlanilla f, params object[] periodos)
        {
            // A unique temp name per call lets the same form produce two files in one test.
            string archivo = Path.Combine(Path.GetTempPath(), "infb-" + Guid.NewGuid().ToString("N") + ".txt");
            Marcar(f, "gridPeriodos", "gvPeriodos", "id", periodos);
            // The form's private BackgroundWorker. The handler records the worker's error and
            // completion and is removed afterwards, so a second call on the same form starts
            // clean.
            BackgroundWorker bw = Campo<BackgroundWorker>(f, "bw");
            Exception error = null;
            bool terminado = false;
            RunWorkerCompletedEventHandler fin = (s, e) => { error = e.Error; terminado = true; };
            bw.RunWorkerCompleted += fin;
            // Toolbar items are collected by name so their Enabled state can be checked while
            // running and after finishing.
            Dictionary<string, ToolStripItem> botones = Todos(f).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
                .Where(i => i.Name.StartsWith("btn")).ToDictionary(i => i.Name);
            bool guardado = false;
            // Responder answers the message shown at the end and later returns its title.
            Func<string> aviso = Responder();
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && Todos(x).OfType<Button>().Any(b => b.Text.Replace("&", "") == "Save"));
                    if (d == null || guardado)
                        return;
                    guardado = true;
                    // The file-name box is the one holding the default name planilla.txt.
                    Todos(d).OfType<ComboBox>().First(c => c.Text == "planilla.txt").Text = archivo;
                    Todos(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                };
                t.Start();
                // Once the click returns, the save dialog has been answered and the worker is
                // running, which is why the stop button is enabled. Messages are then pumped until
                // RunWorkerCompleted fires or 60 seconds have passed.
                botones["btnGenerar"].PerformClick();
                Assert.True(guardado);
                Assert.True(botones["btnDetener"].Enabled);
                Stopwatch reloj = Stopwatch.StartNew();
                while (!terminado && reloj.Elapsed.TotalSeconds < 60)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            bw.RunWorkerCompleted -= fin;
            Assert.Null(error);
            Assert.Equal("Planilla", aviso());
            // When the worker finishes, generate and close are enabled again and stop is disabled.
            Assert.Equal(new[] { true, false, true }, new[] { "btnGenerar", "btnDetener", "btnCerrar" }.Select(b => botones[b].Enabled));
            string[] lineas = File.ReadAllLines(archivo);
            File.Delete(archivo);
            return lineas;
        }

        [Fact]
        public void PlanillaDelPeriodoElegidoEnElArchivoQueSeDice()
        {
            string[] lineas, otra;
            using (frmReportePlanilla f = new frmReportePlanilla())
            {
                f.Show();
                lineas = GenerarPlanilla(f, marzo);
                // Un segundo archivo desde la misma pantalla lleva solo su periodo: febrero, con ANA.
                otra = GenerarPlanilla(f, febrero);
            }
            Assert.Equal(2, otra.Length);
            // Columns 227 to 238 of the header line hold the period as yyyy-MM and the five-digit
            // count of employee lines; the second file has a single line, for 4710.
            Assert.Equal("2034-02" + "00001", otra[0].Substring(227, 12));
            Assert.Equal(3, lineas.Length);
            // The company nit comes from the first parameter row.
            string nit = Conexion.Escalar("select nit from tbl_parametro order by id limit 1").ToString();
            Assert.Equal(251, lineas[0].Length);
            Assert.Equal("01", lineas[0].Substring(0, 2));
            // From column 202 the header holds: type NI, the nit padded to 16, E, the ARL code
            // padded to 6, the period, the count 00002 and the total IBC 662345 + 2000000 in 12
            // digits. That makes 251 characters.
            Assert.Equal("NI" + nit.PadRight(16) + "E" + "INF01 " + "2034-03" + "00002" + "000002662345", lineas[0].Substring(202));

            string ana = lineas[1], luis = lineas[2];
            // Employee lines are 298 characters long. The first 150 hold: record type 02, a
            // five-digit sequence, CC, the id padded to 16, 01, surname and name padded to 50
            // each, five flag columns, the pension fund nit padded to 16 and the days.
            Assert.Equal(new[] { 298, 298 }, new[] { ana.Length, luis.Length });
            Assert.Equal("0200001CC" + "4710".PadRight(16) + "01" + "ARIAS".PadRight(50) + "ANA".PadRight(50) + "     " + "990475".PadRight(16) + "30",
                ana.Substring(0, 150));
            // Salario e IBC; pensión 80.000 + 240.000, salud 80.000 + 170.000, riesgos 10.500; CAJA, SENA, ICBF; ni ESAP ni MEN.
            Assert.Equal("002000000" + "002000000" + "0.16000" + "000320000" + "0.12500" + "000250000" + "0.0052200" + "000010500" +
                "0.04000" + "000080000" + "0.02000" + "000040000" + "0.03000" + "000060000" + "0.00000" + "000000000" + "0.00000" + "000000000",
                ana.Substring(150));
            // LUIS: la incapacidad marca IGE; su centro no lleva parafiscales.
            Assert.Equal("0200002CC4720", luis.Substring(0, 13));
            // Columns 127 to 131 are the five flag columns; the second one marks IGE because of
            // 4720's incapacity.
            Assert.Equal(" X   ", luis.Substring(127, 5));
            // The salary field holds the personal salary 1300000, not the 650000 earned. Pension
            // is 26494 + 79500 = 105994 and health 26494 + 56300 = 82794. CAJA is zero because the
            // centre has no parafiscales.
            Assert.Equal("001300000" + "000662345" + "0.16000" + "000105994" + "0.12500" + "000082794" + "0.0052200" + "000003500" +
                "0.00000" + "000000000", luis.Substring(150, 84));
        }

        [Fact]
        public void PlanillaSinDevengadosNiDeducidosCalculaConElSueldoYLasTarifas()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "infb-" + Guid.NewGuid().ToString("N") + ".txt");
            // Called without the form and with a null worker. With both flags false, the lines
            // checked below hold values derived from each salary and the rates, not from the
            // payroll rows.
            new Planilla("'" + marzo + "'", false, false).GenerarArchivo(archivo, new List<string> { marzo.ToString() }, null);
            string[] lineas = File.ReadAllLines(archivo);
            File.Delete(archivo);
            // IBC de LUIS: 1.300.000 / 30 x 30 días; pensión 52.000 + 156.000, salud 52.000 + 110.500.
            Assert.Equal("001300000" + "001300000" + "0.16000" + "000208000" + "0.12500" + "000162500", lineas[2].Substring(150, 50));
            // The header's total IBC is 2000000 + 1300000 = 3300000.
            Assert.Equal("000003300000", lineas[0].Substring(239));
        }

        [Fact]
        public void PlanillaDetenidaNoEscribeElArchivo()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "infb-" + Guid.NewGuid().ToString("N") + ".txt");
            // A worker already asked to cancel is passed in, so GenerarArchivo must stop without
            // creating the file.
            BackgroundWorker bw = new BackgroundWorker { WorkerSupportsCancellation = true };
            bw.CancelAsync();
            new Planilla("'" + marzo + "'", true, true).GenerarArchivo(archivo, new List<string> { marzo.ToString() }, bw);
            Assert.False(File.Exists(archivo));
        }
    }
}
