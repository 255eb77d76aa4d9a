/*
 * Exercises the vacation features on a live PostgreSQL database through Conexion and the real
 * WinForms screens. Because xUnit builds a new instance per fact, the constructor clears and
 * reseeds employees 8001–8003, their cost centers, the vacation concepts and a closed 2002 period
 * before every test. Screens are driven through controls looked up by name with Campo and through
 * ribbon clicks with Clic. A timer polling Application.OpenForms answers dialogs that open
 * modally. The tests cover the holiday calendar, the counts of due and working days, booking days
 * into payroll, the printed permit, and the accounting interface and its vouchers. The last is
 * also checked against the ordinary payroll interface, which must leave vacation concepts out.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using APPClass;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using Nomina.Interfaces;
using Npgsql;
using Xunit;
using static Nomina.Tests.Pantalla;

namespace Nomina.Tests
{
    /// <summary>Vacaciones: frmOtrorgarVacaciones, el permiso, los festivos y frmInterfaceVacaciones (issue [vacaciones]).</summary>
    public class VacacionesTests
    {
        /// <summary>
        /// Employee codes owned by these tests; the constructor deletes rows with these codes
        /// first, so leftovers from a failed run do not break the next one.
        /// </summary>
        static readonly string[] Codigos = { "8001", "8002", "8003" };
        static readonly string[] Centros = { "VAC ADMINISTRACION", "VAC OPERACION", "VAC VENTAS" };
        /// <summary>
        /// Ids of the two concepts inserted below: disfrutadas carries the VacacionesDisfrutadas
        /// flag (days taken), pagadas the vacacion flag (days paid out).
        /// </summary>
        readonly int disfrutadas, pagadas;

        /// <summary>
        /// El empleado 8001 (sueldo 3.000.000) lleva dos años menos un día (720 días, 30 de
        /// vacaciones) y ya disfrutó 6; 8002 y 8003 en otros centros. Los conceptos de vacaciones
        /// disfrutadas y pagadas con sus cuentas, un periodo abierto y ningún comprobante de vacaciones.
        /// </summary>
        public VacacionesTests()
        {
            // Both vacation voucher types are deleted and their counters reset to 1, which is why
            // the interface test first sees 000001 and egreso number 1. The payable and bank
            // accounts are fixed to the values the expected voucher lines use.
            Conexion.Ejecutar("delete from tbl_comprobantes where tipo in ('CAUSACION_VACACIONES', 'EGRESO_VACACIONES'); " +
                "update tbl_consecutivos set siguiente = 1 where tipo in ('CAUSACION_VACACIONES', 'EGRESO_VACACIONES'); " +
                "update tbl_parametro set cuenta_nomina_por_pagar = '250505', cuenta_banco = '111005'");
            // The array parameter binds to any(@c), and payroll lines are removed before the
            // employees they belong to.
            Conexion.Ejecutar("delete from tbl_nomina where codigo = any(@c); delete from tbl_personal where codigo = any(@c)", new NpgsqlParameter("c", Codigos));
            // Everything tied to year 2002 goes, payroll and overtime lines before their periods,
            // plus every concept whose alias starts with "VAC ", so the fixed periods and concepts
            // can be inserted again.
            Conexion.Ejecutar("delete from tbl_centros_costo where nombre = any(@n); delete from tbl_nomina where periodo_id in (select id from tbl_periodos where anio = 2002); delete from tbl_horasextras where periodoid in (select id from tbl_periodos where anio = 2002); delete from tbl_periodos where anio = 2002; " +
                "delete from tbl_conceptos where alias like 'VAC %'", new NpgsqlParameter("n", Centros));
            // An open period is added only when none exists, so the tests use whatever period is
            // open and find it with "not cerrado".
            Conexion.Ejecutar("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) " +
                "select 2003, 1, 1, false, '2003-01-01', '2003-01-31' where not exists (select 1 from tbl_periodos where not cerrado)");
            // "returning id" hands the new concept id back through Id.
            disfrutadas = Id("insert into tbl_conceptos (alias, nombre, tipo_concepto, VacacionesDisfrutadas, cuenta_gasto, cuenta_pasivo) " +
                "values ('VAC DISFRUTADAS', 'VAC DISFRUTADAS', 1, true, '510539', '252505') returning id");
            pagadas = Id("insert into tbl_conceptos (alias, nombre, tipo_concepto, vacacion, cuenta_gasto, cuenta_pasivo) " +
                "values ('VAC PAGADAS', 'VAC PAGADAS', 1, true, '510540', '252510') returning id");
            // Los demás conceptos que pide la liquidación definitiva.
            Conexion.Ejecutar("insert into tbl_conceptos (alias, nombre, tipo_concepto, es_valor, cesantias, InteresCesantias, concepto_prima_servicios) values " +
                "('VAC CESANTIAS', 'VAC CESANTIAS', 1, true, true, false, false), ('VAC INTERESES', 'VAC INTERESES', 1, true, false, true, false), " +
                "('VAC PRIMA', 'VAC PRIMA', 1, true, false, false, true), ('VAC SALARIO', 'SALARIO_BASICO', 1, true, false, false, false)");
            // Centers get cc 01, 02 and 03 in the order of Centros; these codes appear as the
            // center column of the voucher lines.
            for (int i = 0; i < 3; i++)
                Conexion.Ejecutar("insert into tbl_centros_costo (nombre, cc) values (@n, @cc)", new NpgsqlParameter("n", Centros[i]), new NpgsqlParameter("cc", "0" + (i + 1)));
            // The hire date is computed from today, so the day counts asserted later hold on any
            // run date.
            Conexion.Ejecutar("insert into tbl_personal (codigo, nombre, apellido, sueldo, fechaing, activo, centro) " +
                "select v.codigo, 'VACACIONISTA', v.codigo, 3000000, @ingreso, true, c.id from (values ('8001', 'VAC ADMINISTRACION'), " +
                "('8002', 'VAC OPERACION'), ('8003', 'VAC VENTAS')) as v(codigo, centro) join tbl_centros_costo c on c.nombre = v.centro",
                new NpgsqlParameter("ingreso", DateTime.Today.AddYears(-2).AddDays(1)));
            // A closed period records the 6 days 8001 already took, 6 × 100,000 = 600,000 at a
            // daily rate of 3,000,000 / 30; the screen reports these as dias_disfrutados.
            int anterior = Id("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) values (2002, 2, 1, true, '2002-02-01', '2002-02-28') returning id");
            Conexion.Ejecutar("insert into tbl_nomina (codigo, periodo_id, concepto_id, cantidad, tipo_id, valor) values ('8001', @p, @c, 6, 1, 600000)",
                new NpgsqlParameter("p", anterior), new NpgsqlParameter("c", disfrutadas));
        }

        /// <summary>
        /// Walks a ToolStrip's items depth first, yielding each item before those of its drop-down,
        /// so buttons nested in menus are found too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                if (i is ToolStripDropDownItem d)
                    foreach (ToolStripItem x in Items(d.DropDownItems))
                        yield return x;
            }
        }

        /// <summary>Pulsa el elemento de la cinta con ese nombre.</summary>
        static void Clic(Control c, string item)
        {
            // Only a ToolStrip is searched for the item. Any other control, or a strip without it,
            // passes the search to its children, so the click reaches the button wherever the
            // ribbon sits in the form.
            ToolStripItem i = c is ToolStrip s ? Items(s.Items).FirstOrDefault(x => x.Name == item) : null;
            if (i != null)
                i.PerformClick();
            else
                foreach (Control k in c.Controls)
                    Clic(k, item);
        }

        /// <summary>Calcula en la pantalla el otorgamiento de <paramref name="dias"/> días desde el 20/03/2025 y devuelve su fila.</summary>
        static DataRow Calcular(frmOtrorgarVacaciones f, int dias, bool sabadoHabil)
        {
            // The options, date and day count are set first; btnCalcular then fills the vertical
            // grid, whose source table has a single row.
            Campo<CheckEdit>(f, "chSabadoHabil").Checked = sabadoHabil;
            f.deFechaInicial.EditValue = new DateTime(2025, 3, 20);
            Campo<NumericUpDown>(f, "numDias").Value = dias;
            Campo<SimpleButton>(f, "btnCalcular").PerformClick();
            return ((DataTable)Campo<VGridControl>(f, "vGridVacaciones").DataSource).Rows[0];
        }

        [Fact]
        public void FestivosDe2024()
        {
            // Compared in order as MM-dd strings, so DiasFestivos must return exactly these 18
            // days sorted ascending.
            Assert.Equal(new[] { "01-01", "01-08", "03-25", "03-28", "03-29", "05-01", "05-13", "06-03", "06-10", "07-01", "07-20",
                "08-07", "08-19", "10-14", "11-04", "11-11", "12-08", "12-25" },
                new DiasFestivosColombia().DiasFestivos(2024).Select(d => d.ToString("MM-dd")));
            // En 2025 San Pedro (29 de junio, domingo) pasa al lunes 30, el mismo día del Sagrado Corazón.
            Assert.Equal(17, new DiasFestivosColombia().DiasFestivos(2025).Count);
            // The coinciding Monday is counted once, giving 17 holidays.
            Assert.Contains(new DateTime(2025, 6, 30), new DiasFestivosColombia().DiasFestivos(2025));
        }

        [Fact]
        public void DiasQueSeDebenYDiasHabilesConYSinSabado()
        {
            // The form loads the figures for 8001 on creation and Show; using disposes it at the
            // end.
            using (frmOtrorgarVacaciones f = new frmOtrorgarVacaciones("8001"))
            {
                f.Show();
                DataRow dias = ((DataTable)Campo<GridControl>(f, "gridVacaciones").DataSource).Rows[0];
                // 720 days give 30 due days (720 × 15 / 360); after the 6 already taken, 24
                // remain, and that caps numDias.
                Assert.Equal(720, dias["dias_trabajados"]);
                Assert.Equal(30m, dias["dias_correspondientes"]);
                Assert.Equal(6.0, dias["dias_disfrutados"]);
                Assert.Equal(24m, Campo<NumericUpDown>(f, "numDias").Maximum);

                // Del jueves 20/03/2025: el sábado 22, el domingo 23 y el festivo de San José (lunes
                // 24) no cuentan; el sexto día hábil es el viernes 28 y el regreso el lunes 31.
                DataRow r = Calcular(f, 6, false);
                // The 18 is the 24 available minus the 6 granted; the last value counts calendar
                // days from departure to the day before return, 11 here.
                Assert.Equal(new object[] { new DateTime(2025, 3, 20), new DateTime(2025, 3, 31), 6, 2, 2, 1, 18, 6, 11 }, r.ItemArray);
                // Con el sábado hábil, el sexto día es el jueves 27.
                r = Calcular(f, 6, true);
                // Counting Saturdays brings the return a day earlier, so the calendar span drops
                // to 8 days.
                Assert.Equal(new object[] { new DateTime(2025, 3, 20), new DateTime(2025, 3, 28), 6, 0, 1, 1, 18, 6, 8 }, r.ItemArray);
                // The calendar marks only working days: Saturday the 22nd is in once Saturdays
                // count, while Sunday the 23rd and the holiday Monday the 24th stay out.
                Assert.Equal(new[] { 20, 21, 22, 25, 26, 27 }, Campo<DevExpress.XtraScheduler.DateNavigator>(f, "Calendario").Selection.Select(d => d.Day));
            }
        }

        [Fact]
        public void AplicarRegistraLosDiasYLaLiquidacionLosDescuenta()
        {
            // El sueldo de 3.000.000 del periodo abierto y las vacaciones disfrutadas son factor salarial.
            Conexion.Ejecutar("update tbl_parametro set porcentaje_salud = 0.04, porcentaje_pension = 0.04; " +
                "update tbl_conceptos set factor_salarial = true where VacacionesDisfrutadas; " +
                "insert into tbl_conceptos (alias, nombre, tipo_concepto, es_salud, es_pension) values ('VAC SALUD', 'VAC_SALUD', 2, true, false), ('VAC PENSION', 'VAC_PENSION', 2, false, true); " +
                "insert into tbl_nomina (codigo, periodo_id, concepto_id, cantidad, tipo_id, valor, factor_salarial) select '8001', p.id, c.id, 30, 1, 3000000, true " +
                "from tbl_periodos p, tbl_conceptos c where not p.cerrado and c.alias = 'VAC SALARIO' order by p.id limit 1");
            using (frmOtrorgarVacaciones f = new frmOtrorgarVacaciones("8001"))
            {
                f.Show();
                // Five days at 100,000 a day.
                Calcular(f, 5, false);
                // btnAplicar books the days and closes the form, hence Visible is false.
                Clic(f, "btnAplicar");
                Assert.False(f.Visible);
            }
            DataTable n = Conexion.Consultar("select n.cantidad, n.valor, n.tipo_id, c.VacacionesDisfrutadas from tbl_nomina n " +
                "join tbl_conceptos c on c.id = n.concepto_id join tbl_periodos p on p.id = n.periodo_id " +
                "where n.codigo = '8001' and not p.cerrado and c.VacacionesDisfrutadas");
            // Exactly one taken-days line must exist in the open period: 5 days, 500,000, tipo_id
            // 1.
            Assert.Equal(new object[] { 5.0, 500000L, 1, true }, n.Rows.Cast<DataRow>().Single().ItemArray);
            // Salud y pensión (4 %) quedan sobre 3.500.000.
            Assert.Equal(new object[] { 140000m, 140000m }, new[] { "es_salud", "es_pension" }.Select(m => Conexion.Escalar("select sum(n.valor) from tbl_nomina n " +
                "join tbl_conceptos c on c.id = n.concepto_id join tbl_periodos p on p.id = n.periodo_id where n.codigo = '8001' and not p.cerrado and c." + m)).ToArray());

            // Los 11 días tomados se descuentan igual al otorgar y en la liquidación definitiva (30 - 11).
            Vacaciones v = new Vacaciones { eEmpleado = new Empleado("8001") };
            // Vacaciones recomputes the due days from the database: 30 minus the 6 taken earlier
            // and the 5 just booked leaves 19.
            v.dtParametrosVacaciones();
            Assert.Equal(19, v.DiasCorrespondientes);
            // The definitive settlement's vacation line is picked by its concept's vacacion flag
            // and must pay those same 19 days.
            DataRow vac = new Liquidacion().LiquidacionDefinitiva("8001", DateTime.Today).Rows.Cast<DataRow>()
                .Single(r => Convert.ToBoolean(Conexion.Escalar("select vacacion from tbl_conceptos where id = " + r["concepto_id"])));
            Assert.Equal(19m, vac["cantidad"]);

            // Pagadas: con el concepto de vacaciones que no son disfrutadas.
            v.dtParametrosVacaciones(new DateTime(2025, 3, 20), 2);
            v.AplicarVacaciones(false);
            Assert.Equal(1L, Conexion.Escalar("select count(*) from tbl_nomina n join tbl_conceptos c on c.id = n.concepto_id " +
                "where n.codigo = '8001' and c.vacacion and not c.VacacionesDisfrutadas and n.cantidad = 2 and n.valor = 200000"));
        }

        [Fact]
        public void ElPermisoMuestraElOtorgamiento()
        {
            using (frmOtrorgarVacaciones f = new frmOtrorgarVacaciones("8001"))
            {
                f.Show();
                Calcular(f, 6, false);
                Clic(f, "btnImprimirPermiso");
            }
            // The print preview opens as a separate form, found by type name after the vacation
            // form is disposed; each child of its first control counts as a page.
            Form vista = Application.OpenForms.Cast<Form>().Last(x => x.GetType().Name == "PreviewWindow");
            string texto = string.Join("\n", vista.Controls[0].Controls.Cast<Control>().Select(c => c.Text));
            int paginas = vista.Controls[0].Controls.Count;
            // Closed before the assertions, so a failure does not leave the preview open.
            vista.Close();
            Assert.Equal(1, paginas);
            // The hire date is expected in the same today-based form the constructor stored, as
            // dd/MM/yyyy.
            foreach (string s in new[] { "SOLICITUD Y PERMISO DE VACACIONES", "EMPLEADO: 8001 - VACACIONISTA 8001", "disfrute de 6 días hábiles",
                "FECHA DE SALIDA", "20/03/2025", "FECHA DE REGRESO", "31/03/2025", DateTime.Today.AddYears(-2).AddDays(1).ToString("dd/MM/yyyy") })
                Assert.Contains(s, texto);
        }

        /// <summary>Las líneas del comprobante como "cuenta centro tercero débito crédito", en orden.</summary>
        static string[] Lineas(string tipo, int numero)
        {
            // A null center or third party prints as "-", and amounts print without decimals.
            // Lines are sorted ordinally, so comparisons do not depend on the order rows come back
            // from the database.
            return Conexion.Consultar("select d.cuenta, d.centro, d.tercero, d.debito, d.credito from tbl_comprobantes c " +
                "join tbl_comprobantes_detalle d on d.comprobante_id = c.id where c.tipo = @t and c.numero = @n",
                new NpgsqlParameter("t", tipo), new NpgsqlParameter("n", numero)).Rows.Cast<DataRow>()
                .Select(r => string.Join(" ", r["cuenta"], r["centro"] is DBNull ? "-" : r["centro"], r["tercero"] is DBNull ? "-" : r["tercero"],
                    ((decimal)r["debito"]).ToString("0"), ((decimal)r["credito"]).ToString("0")))
                .OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void LaInterfazCausaYPagaLasVacacionesDelPeriodoYAvanzaLosNumeros()
        {
            // The closed period whose lines the interface will post.
            int periodo = Id("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) values (2002, 1, 1, true, '2002-01-01', '2002-01-31') returning id");
            int sueldo = Id("insert into tbl_conceptos (alias, nombre, tipo_concepto, cuenta_gasto) values ('VAC SUELDO', 'VAC SUELDO', 1, '510506') returning id");
            // Vacation lines for three employees in three centers, plus an ordinary salary line
            // for 8001 that must stay out of the vacation vouchers.
            foreach (object[] m in new[] { new object[] { "8001", disfrutadas, 1500000 }, new object[] { "8002", pagadas, 400000 },
                new object[] { "8001", sueldo, 1000000 }, new object[] { "8003", disfrutadas, 300000 } })
                Conexion.Ejecutar("insert into tbl_nomina (codigo, periodo_id, concepto_id, cantidad, tipo_id, valor) values (@c, @p, @k, 1, 1, @v)",
                    new NpgsqlParameter("c", m[0]), new NpgsqlParameter("p", periodo), new NpgsqlParameter("k", m[1]), new NpgsqlParameter("v", (long)(int)m[2]));

            // La pantalla escribe y lee las fechas como dd/MM/yyyy: las pruebas corren con la cultura es-CO (tools/test.sh).
            using (frmInterfaceVacaciones f = new frmInterfaceVacaciones())
            {
                f.Show();
                // The counter reset in the constructor shows as 000001, zero-padded to six digits.
                Assert.Equal("000001", Campo<TextEdit>(f, "txtConsecutivoCA").Text);
                Campo<SearchLookUpEdit>(f, "sePeriodos").EditValue = periodo;
                // Choosing the period fills both voucher dates with its last day.
                Assert.Equal("31/01/2002", Campo<DateEdit>(f, "deFechaCA").Text);
                Assert.Equal("31/01/2002", Campo<DateEdit>(f, "deFechaEgreso").Text);
                // An overridden number: the run must use 7 and the counter must then continue at
                // 8.
                Campo<TextEdit>(f, "txtConsecutivoCA").Text = "000007";
                // btnEjecutar opens the center picker and message boxes modally, which blocks this
                // call; the timer keeps ticking inside that modal loop every 50 ms to answer them.
                Timer t = new Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    frmLiquidarCentros d = Application.OpenForms.OfType<frmLiquidarCentros>().FirstOrDefault(x => x.Visible);
                    if (d != null)
                    {
                        DataGridView dgv = Campo<GridControl>(d, "gridCentros").Controls.OfType<DataGridView>().First();
                        GridView vista = Campo<GridView>(d, "gvCentros");
                        dgv.ClearSelection();
                        for (int i = 0; i < dgv.Rows.Count; i++)
                            dgv.Rows[i].Selected = Centros.Take(2).Contains(vista.GetRowCellValue(i, "nombre")?.ToString());
                        d.Controls.Find("btnAceptar", true).OfType<Button>().First().PerformClick();
                    }
                    Form msg = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox"));
                    // Any message box found is closed by setting its DialogResult to OK.
                    if (msg != null)
                        msg.DialogResult = DialogResult.OK;
                };
                // It is stopped in finally, so it does not keep firing into later tests.
                t.Start();
                try
                {
                    f.Controls.Find("btnEjecutar", true).OfType<Button>().First().PerformClick();
                    // The causación used 7, so the next number is 8; egreso went from 1 to 2.
                    Assert.Equal("000008", Campo<TextEdit>(f, "txtConsecutivoCA").Text);
                    Assert.Equal("000002", Campo<TextEdit>(f, "txtConsecutivoEgreso").Text);
                    // Sin egreso su número vacío no cuenta: la segunda corrida solo causa.
                    Campo<CheckBox>(f, "chGenerarEgreso").Checked = false;
                    // With the egreso switched off, its empty number must not stop the run.
                    Campo<TextEdit>(f, "txtConsecutivoEgreso").Text = "";
                    f.Controls.Find("btnEjecutar", true).OfType<Button>().First().PerformClick();
                    Assert.Equal("000009", Campo<TextEdit>(f, "txtConsecutivoCA").Text);
                }
                finally { t.Stop(); }
            }

            // El gasto por concepto y centro, el pasivo de cada empleado; 8003 (ventas) y el sueldo no entran.
            Assert.Equal(new[] { "252505 01 8001 0 1500000", "252510 02 8002 0 400000", "510539 01 - 1500000 0", "510540 02 - 400000 0" },
                Lineas("CAUSACION_VACACIONES", 7));
            // The second run writes causación 8 with the same lines.
            Assert.Equal(Lineas("CAUSACION_VACACIONES", 7), Lineas("CAUSACION_VACACIONES", 8));
            // Payment debits each employee's liability and credits the bank for the 1,900,000
            // total (1,500,000 + 400,000).
            Assert.Equal(new[] { "111005 - - 0 1900000", "252505 01 8001 1500000 0", "252510 02 8002 400000 0" }, Lineas("EGRESO_VACACIONES", 1));
            // Only one egreso exists, since the second run had it off, and it is dated at the
            // period's last day.
            Assert.Equal(new DateTime(2002, 1, 31), Conexion.Escalar("select fecha from tbl_comprobantes where tipo = 'EGRESO_VACACIONES'"));

            // La interfaz de la nómina del mismo periodo deja fuera las vacaciones.
            InterfazNominaContabilidad nomina = new InterfazNominaContabilidad { PeriodosInterface = periodo.ToString(), InsertarCausacion = true, dFechaCausacion = DateTime.Today };
            nomina.getConsecutivos();
            // Read before integrating, since the causación is stored under this number.
            int numero = nomina.iConsecutivoCausacion;
            nomina.IntegrarContabilidad(string.Join(",", Conexion.Consultar("select id from tbl_centros_costo where nombre = any(@n)",
                new NpgsqlParameter("n", Centros)).Rows.Cast<DataRow>().Select(r => r["id"])));
            // Only the 1,000,000 salary line appears, on expense 510506 against payable 250505;
            // the vacation lines are left out.
            Assert.Equal(new[] { "250505 01 8001 0 1000000", "510506 01 - 1000000 0" }, Lineas("CAUSACION", numero));
        }
    }
}
