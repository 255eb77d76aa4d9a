/*
 * Sets up one open pay period, three employees and a small set of concepts, then checks how
 * payroll news becomes movements. The news comes in through the forms, in bulk, as overtime, or
 * straight through the Novedades and Liquidacion classes, and each must give the expected values.
 * The constructor empties the payroll, overtime and concept tables and keeps the new period and
 * concept ids in fields, which Movimiento uses to read one employee's value for one concept in
 * that period. Health and pension follow the salary-factor movements: when those change or go
 * away, the contributions change or go away too. Forms are driven through named controls, and any
 * message box must be armed with Responder before the step that opens it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using APPClass;
using Npgsql;
using Xunit;

namespace Nomina.Tests
{
    /// <summary>Periodos, novedades, novedad en lote, periocidad, horas extras y días por centro (issue [novedades]).</summary>
    public class NovedadesTests
    {
        /// <summary>
        /// The constructor deletes these employees by code before inserting them again, so each run
        /// starts from the same three.
        /// </summary>
        static readonly string[] Codigos = { "2010", "2020", "2030" };
        /// <summary>
        /// Ids returned by the constructor's inserts. xUnit builds a fresh instance per test, so
        /// they point at this test's period and concepts.
        /// </summary>
        readonly int periodo, salario, horaExtra, bono;

        /// <summary>
        /// Deja un periodo abierto (marzo de 2030, el único abierto), tres empleados con horas extras,
        /// salud y pensión al 4 % y los conceptos de la prueba.
        /// </summary>
        public NovedadesTests()
        {
            // Every movement, overtime row and concept is removed, not only this class's, so
            // checks such as the one in NovedadSinValorNoSeRegistra can expect zero rows.
            Conexion.Ejecutar("delete from tbl_horasextras; delete from tbl_nomina; delete from tbl_conceptos_parafiscales; delete from tbl_conceptos");
            Conexion.Ejecutar("delete from tbl_personal where codigo = any(@c)", new NpgsqlParameter("c", Codigos));
            // Closing every period first makes the one inserted below the only open one, and the
            // forms take it as the current period.
            Conexion.Ejecutar("update tbl_periodos set cerrado = true");
            periodo = Entero("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) " +
                "values (2030, 3, 1, false, '2030-03-01', '2030-03-31') returning id");
            Conexion.Ejecutar("update tbl_parametro set porcentaje_salud = 0.04, porcentaje_pension = 0.04");
            // 2020 joins on 16 March, halfway through the period, for the days-worked checks; all
            // three employees earn overtime.
            Conexion.Ejecutar("insert into tbl_personal (codigo, nombre, apellido, sueldo, horas_extras, activo, fechaing) values " +
                "('2010', 'ANA', 'RUIZ', 2400000, true, true, '2020-01-01'), ('2020', 'LUIS', 'GOMEZ', 1200000, true, true, '2030-03-16'), " +
                "('2030', 'EVA', 'DIAZ', 3000000, true, true, '2020-01-01')");

            // The salary formula pays a day as a thirtieth of the salary, so 30 days give 2010 the
            // full 2,400,000. Overtime pays an hour as a 240th of the salary times 1.25. Only
            // these two are salary factor, so only they count toward health and pension.
            salario = Concepto("NOV SALARIO", "SALARIOS", 1, "SALARIO_BASICO/30*CANTIDAD", true, "");
            horaExtra = Concepto("NOV HORA EXTRA", "HORAS EXTRAS Y RECARGOS", 1, "SALARIO_BASICO/240*CANTIDAD*1.25", true, "");
            bono = Concepto("NOV BONO", "OTROS DEVENGOS", 1, null, false, "");
            // Health and pension have no formula and are marked through the last argument; the
            // tests expect their value from the rates in tbl_parametro.
            Concepto("NOV SALUD", "SEGURIDAD SOCIAL", 2, null, false, "es_salud");
            Concepto("NOV PENSION", "SEGURIDAD SOCIAL", 2, null, false, "es_pension");
        }

        static int Entero(string sql, params NpgsqlParameter[] p)
        {
            return Convert.ToInt32(Conexion.Escalar(sql, p));
        }

        static int Concepto(string nombre, string grupo, int tipo, string formula, bool factor, string marca)
        {
            // The group id is looked up in tbl_grupos by name inside the insert, and the alias
            // repeats the name. A null formula is sent as DBNull, and marca sets at most one of
            // es_salud and es_pension.
            return Entero("insert into tbl_conceptos (nombre, alias, formula, grupo_id, tipo_concepto, factor_salarial, es_salud, es_pension) " +
                "select @n, @n, @f, id, @t, @fs, @salud, @pension from tbl_grupos where nombre = @g returning id",
                new NpgsqlParameter("n", nombre), new NpgsqlParameter("f", (object)formula ?? DBNull.Value), new NpgsqlParameter("g", grupo),
                new NpgsqlParameter("t", tipo), new NpgsqlParameter("fs", factor),
                new NpgsqlParameter("salud", marca == "es_salud"), new NpgsqlParameter("pension", marca == "es_pension"));
        }

        /// <summary>El valor del movimiento del empleado en el periodo de la prueba, o null si no lo tiene.</summary>
        long? Movimiento(string codigo, string concepto)
        {
            object o = Conexion.Escalar("select n.valor from tbl_nomina n join tbl_conceptos c on c.id = n.concepto_id " +
                "where n.periodo_id = @p and n.codigo = @c and c.nombre = @n",
                new NpgsqlParameter("p", periodo), new NpgsqlParameter("c", codigo), new NpgsqlParameter("n", concepto));
            // A null result, meaning no matching movement, is kept as null so tests can assert a
            // movement is gone.
            return o == null ? (long?)null : Convert.ToInt64(o);
        }

        static T Control<T>(Form f, string nombre) where T : Control
        {
            // Find searches nested controls; Single throws unless exactly one has the name, and
            // the cast throws if it is not a T.
            return (T)f.Controls.Find(nombre, true).Single();
        }

        static void Clic(Form f, string nombre)
        {
            Control<Button>(f, nombre).PerformClick();
        }

        static void Elegir(ComboBox lista, string texto)
        {
            // FindStringExact gives -1 when no item matches, which leaves the list with nothing
            // selected.
            lista.SelectedIndex = lista.FindStringExact(texto);
        }

        static DataGridView Grilla(Form f, string nombre)
        {
            return Control<Control>(f, nombre).Controls.OfType<DataGridView>().Single();
        }

        static int FilaDe(DataGridView dgv, string columna, string texto)
        {
            // Compares the raw cell Value by column name, not the displayed text; Single throws
            // when no row or more than one matches.
            return dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == texto).Index;
        }

        static void Escribir(DataGridView dgv, string columna, int fila, string texto)
        {
            // The text goes through the editor as typed input would, and EndEdit commits it.
            dgv.CurrentCell = dgv[columna, fila];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = texto;
            dgv.EndEdit();
        }

        /// <summary>Contesta con <paramref name="respuesta"/> el primer cuadro de mensaje que se abra y devuelve su texto.</summary>
        static Func<string> Responder(DialogResult respuesta)
        {
            string texto = null;
            // A Windows Forms Timer ticks on the UI thread, also inside a modal box's message
            // loop, so it can find and answer a box that blocks the calling step.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Any open form whose type name contains MessageBox counts as the box.
                Form msg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (msg == null) return;
                // Stopping first means only the first box is answered.
                t.Stop();
                // Mono's message box paints its text; it is kept in a private string field.
                texto = string.Join(" ", msg.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(msg))) + " " + msg.Text;
                // Setting DialogResult closes the modal box and hands that answer to the code that
                // showed it.
                msg.DialogResult = respuesta;
            };
            t.Start();
            // The returned function stops the timer, so an unused timer cannot answer a later box,
            // and it gives null if no box appeared.
            return () => { t.Stop(); return texto; };
        }

        [Fact]
        public void NovedadRegistradaLlegaALosMovimientosDelPeriodoSeCambiaYSeQuita()
        {
            using (frmNovedades f = new frmNovedades("2010"))
            {
                f.Show();
                Assert.Contains("ANA RUIZ", Control<Control>(f, "lblEmpleado").Text);
                Assert.Equal("Periodo: MARZO de 2030", Control<Control>(f, "lblPeriodo").Text);

                // 30 days of the salary concept: its formula gives the value, which is not typed.
                Elegir(Control<ComboBox>(f, "seConcepto"), "NOV SALARIO");
                Control<Control>(f, "txtCantidad").Text = "30";
                // 2,400,000 / 30 * 30 = 2,400,000.
                Assert.Equal("2400000", Control<Control>(f, "txtValor").Text);
                Clic(f, "btnRegistrar");

                Assert.Equal(2400000, Movimiento("2010", "NOV SALARIO"));
                // Health and pension follow at once at 4 % of 2,400,000, which is 96,000 each.
                Assert.Equal(96000, Movimiento("2010", "NOV SALUD"));
                Assert.Equal(96000, Movimiento("2010", "NOV PENSION"));
                DataGridView dgv = Grilla(f, "gridNovedades");
                // The grid lists the salary and the two contributions.
                Assert.Equal(3, dgv.Rows.Count);

                // Clicking the row brings it back to the editors; 15 days replace the 30.
                int fila = FilaDe(dgv, "concepto", "NOV SALARIO");
                dgv.CurrentCell = dgv[0, fila];
                // The protected OnCellMouseClick is raised by reflection, because setting
                // CurrentCell alone does not raise the click that loads the row into the editors.
                typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(0, fila, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                Assert.Equal("NOV SALARIO", Control<Control>(f, "seConcepto").Text);
                Control<Control>(f, "txtCantidad").Text = "15";
                Clic(f, "btnRegistrar");
                // 2,400,000 / 30 * 15 = 1,200,000.
                Assert.Equal(1200000, Movimiento("2010", "NOV SALARIO"));
                // Only one salary movement remains, so registering again replaced the first.
                Assert.Equal(1, Entero("select count(*) from tbl_nomina where codigo = '2010' and concepto_id = @c", new NpgsqlParameter("c", salario)));
                // 4 % of 1,200,000.
                Assert.Equal(48000, Movimiento("2010", "NOV SALUD"));

                // A value concept without a formula takes the typed value and, not being salary, leaves the contributions.
                Elegir(Control<ComboBox>(f, "seConcepto"), "NOV BONO");
                Control<Control>(f, "txtValor").Text = "50000";
                Clic(f, "btnRegistrar");
                Assert.Equal(50000, Movimiento("2010", "NOV BONO"));
                Assert.Equal(48000, Movimiento("2010", "NOV SALUD"));

                // Removing the salary after confirming leaves no base, so the contributions go too.
                dgv = Grilla(f, "gridNovedades");
                dgv.CurrentCell = dgv[0, FilaDe(dgv, "concepto", "NOV SALARIO")];
                Func<string> pregunta = Responder(DialogResult.Yes);
                Clic(f, "btnEliminar");
                // The confirmation names the concept being removed.
                Assert.Contains("NOV SALARIO", pregunta());
                Assert.Null(Movimiento("2010", "NOV SALARIO"));
                Assert.Null(Movimiento("2010", "NOV SALUD"));
                Assert.Null(Movimiento("2010", "NOV PENSION"));
                // Only the bonus is left in the grid.
                Assert.Equal(1, Grilla(f, "gridNovedades").Rows.Count);
            }
        }

        [Fact]
        public void NovedadSinValorNoSeRegistra()
        {
            using (frmNovedades f = new frmNovedades("2010"))
            {
                f.Show();
                Elegir(Control<ComboBox>(f, "seConcepto"), "NOV BONO");
                Func<string> aviso = Responder(DialogResult.OK);
                Clic(f, "btnRegistrar");
                Assert.Contains("Digite la cantidad o el valor", aviso());
                // Nothing at all was stored, since the constructor emptied tbl_nomina.
                Assert.Equal(0, Entero("select count(*) from tbl_nomina"));
            }
        }

        [Fact]
        public void NovedadEnLoteParaDosEmpleados()
        {
            using (frmNovedadLote f = new frmNovedadLote())
            {
                f.Show();
                Elegir(Control<ComboBox>(f, "seConcepto"), "NOV SALARIO");
                Control<Control>(f, "txtCantidad").Text = "15";
                DataGridView dgv = Grilla(f, "gridEmpleados");
                // ClearSelection drops any default selection, so only 2010 and 2020 end up chosen.
                dgv.ClearSelection();
                dgv.Rows[FilaDe(dgv, "codigo", "2010")].Selected = true;
                dgv.Rows[FilaDe(dgv, "codigo", "2020")].Selected = true;
                Func<string> mensaje = Responder(DialogResult.OK);
                Clic(f, "btnRegistrar");
                Assert.Contains("2 de 2 empleados", mensaje());
            }
            // Each employee's value comes from the formula with that employee's own salary.
            Assert.Equal(1200000, Movimiento("2010", "NOV SALARIO"));
            // 1,200,000 / 30 * 15 = 600,000 for 2020, with pension at 4 % giving 24,000.
            Assert.Equal(600000, Movimiento("2020", "NOV SALARIO"));
            Assert.Equal(24000, Movimiento("2020", "NOV PENSION"));
            // 2030 was not selected, so nothing was registered for that employee.
            Assert.Null(Movimiento("2030", "NOV SALARIO"));
        }

        static ToolStripItem Boton(Form f, string nombre)
        {
            // The buttons live in the ToolStrip inside ribbonControl1; Items.Find with true also
            // searches nested items.
            return Control<Control>(f, "ribbonControl1").Controls.OfType<ToolStrip>().Single().Items.Find(nombre, true).Single();
        }

        [Fact]
        public void HorasExtrasDanElValorDeLaFormulaSeGuardanYConCeroHorasSeQuitan()
        {
            // Thirty days of salary are registered first, so health and pension already have a
            // base when the overtime is added.
            new Novedades().RegistrarNovedad(periodo, "2010", salario, 30, 0);
            using (frmHorasExtras f = new frmHorasExtras())
            {
                f.Show();
                Assert.Equal("Año: 2030 Mes: 3 Periodo: 1", Control<Control>(f, "lblPeriodo").Text);
                Elegir(Control<ComboBox>(f, "seConceptos"), "NOV HORA EXTRA");
                DataGridView dgv = Grilla(f, "gridHorasExtras");
                int fila = FilaDe(dgv, "codigo", "2010");

                // 2,400,000 / 240 * 10 * 1.25
                Escribir(dgv, "Cantidad", fila, "10");
                // Dots become commas, so the check holds whether the culture groups thousands with
                // a dot or a comma.
                Assert.Equal("125,000", dgv["Valor", fila].FormattedValue.ToString().Replace(".", ","));
                Boton(f, "btnGuardarCerrar").PerformClick();
            }
            Assert.Equal(125000, Movimiento("2010", "NOV HORA EXTRA"));
            // The overtime row is stored with the period id and the computed value.
            Assert.Equal(1, Entero("select count(*) from tbl_horasextras where codigo = '2010' and valor = 125000 and periodoid = @p", new NpgsqlParameter("p", periodo)));
            // (2,400,000 + 125,000) * 4 %
            Assert.Equal(101000, Movimiento("2010", "NOV SALUD"));
            Assert.Equal(101000, Movimiento("2010", "NOV PENSION"));

            // Reopened, the stored row shows its employee; changed hours replace the movement, zero hours remove it.
            using (frmHorasExtras f = new frmHorasExtras())
            {
                f.Show();
                Elegir(Control<ComboBox>(f, "seConceptos"), "NOV HORA EXTRA");
                DataGridView dgv = Grilla(f, "gridHorasExtras");
                int fila = FilaDe(dgv, "codigo", "2010");
                // The stored row shows its employee's first name when the form reloads it.
                Assert.Equal("ANA", dgv["Nombre", fila].Value);

                Escribir(dgv, "Cantidad", fila, "12");
                Boton(f, "btnGuardar").PerformClick();
                // 2,400,000 / 240 * 12 * 1.25 = 150,000, which replaces the 125,000.
                Assert.Equal(150000, Movimiento("2010", "NOV HORA EXTRA"));
                // The stored overtime row now carries the new value.
                Assert.Equal(1, Entero("select count(*) from tbl_horasextras where codigo = '2010' and valor = 150000"));

                Escribir(dgv, "Cantidad", fila, "0");
                Boton(f, "btnGuardar").PerformClick();
                // Zero hours remove the movement.
                Assert.Null(Movimiento("2010", "NOV HORA EXTRA"));
                // Health drops back to 4 % of the salary alone, which is 96,000.
                Assert.Equal(96000, Movimiento("2010", "NOV SALUD"));
            }
        }

        [Fact]
        public void HorasExtrasSoloDelPeriodoDeTrabajoYSinPeriodoAbiertoNada()
        {
            // A second open period is added, so two are open; the test learns from the form's
            // label which one the form picked.
            int abril = Entero("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) " +
                "values (2030, 4, 1, false, '2030-04-01', '2030-04-30') returning id");
            using (frmHorasExtras f = new frmHorasExtras())
            {
                f.Show();
                // Hours stored in the other open period are not this period's.
                int otro = Control<Control>(f, "lblPeriodo").Text.Contains("Mes: 3") ? abril : periodo;
                Conexion.Ejecutar("insert into tbl_horasextras (periodoid, codigo, conceptoid, sueldo, cantidad, valor) values (@p, '2010', @c, 2400000, 4, 50000)",
                    new NpgsqlParameter("p", otro), new NpgsqlParameter("c", horaExtra));
                Elegir(Control<ComboBox>(f, "seConceptos"), "NOV HORA EXTRA");
                DataGridView dgv = Grilla(f, "gridHorasExtras");
                // The grid still shows zero hours for 2010, so hours from another period are not
                // loaded.
                Assert.Equal(0m, Convert.ToDecimal(dgv["Cantidad", FilaDe(dgv, "codigo", "2010")].Value));
            }

            // Closing every period leaves the form with none.
            Conexion.Ejecutar("update tbl_periodos set cerrado = true");
            using (frmHorasExtras f = new frmHorasExtras())
            {
                f.Show();
                Assert.Equal("No hay un periodo abierto.", Control<Control>(f, "lblPeriodo").Text);
                Assert.False(Control<ComboBox>(f, "seConceptos").Enabled);
                // Saving with no period stores nothing, so the count below still sees only the row
                // inserted above.
                Boton(f, "btnGuardar").PerformClick();
            }
            Assert.Equal(1, Entero("select count(*) from tbl_horasextras"));
        }

        [Fact]
        public void DiasPorCentroTomanLaCeldaQueSeEstaEditando()
        {
            Conexion.Ejecutar("delete from tbl_centros_costo where nombre = 'CENTRO DIAS'");
            // The centre is deleted by name and created again, so its id is known.
            int centro = Entero("insert into tbl_centros_costo (nombre) values ('CENTRO DIAS') returning id");
            using (frmPersonalizarDias f = new frmPersonalizarDias(30))
            {
                f.Show();
                DataGridView dgv = Grilla(f, "gridDias");
                dgv.CurrentCell = dgv["numdias", FilaDe(dgv, "nombre", "CENTRO DIAS")];
                dgv.BeginEdit(true);
                // The editor is left open, with no EndEdit, so Aceptar itself must take the text
                // being edited.
                dgv.EditingControl.Text = "12";
                Clic(f, "btnAceptar");
                // CentroDias is read by centre id and gives the days entered for that centre.
                Assert.Equal(12, f.CentroDias[centro]);
            }
        }

        [Fact]
        public void PeriocidadSinEmpleadoLoDiceYConEmpleadoSeGuarda()
        {
            using (frmPeriocidad f = new frmPeriocidad(""))
            {
                f.Show();
                Assert.Contains("No hay un empleado seleccionado", Control<Control>(f, "lblEmpleado").Text);
                Assert.False(Control<Button>(f, "btnGuardar").Enabled);
            }
            using (frmPeriocidad f = new frmPeriocidad("2020"))
            {
                f.Show();
                // The employee starts as MENSUAL, and saving QUINCENAL changes what Periodos reads
                // back.
                Assert.Equal("MENSUAL", Control<ComboBox>(f, "lePeriocidad").Text);
                Elegir(Control<ComboBox>(f, "lePeriocidad"), "QUINCENAL");
                Clic(f, "btnGuardar");
            }
            // The saved choice is read back as the number 4.
            Assert.Equal(4, new Periodos().getPeriocidadEmpleado("2020"));
        }

        [Fact]
        public void FormulaDelConceptoYAproximacion()
        {
            // 1,200,000 / 240 * 2 * 1.25 = 12,500, and with 1.75 it is 17,500.
            Assert.Equal(12500m, Liquidacion.EvaluarFormula("SALARIO_BASICO/240*CANTIDAD*1.25", 1200000m, 2m));
            Assert.Equal(17500m, Liquidacion.EvaluarFormula("SALARIO_BASICO/240*CANTIDAD*1.75", 1200000m, 2m));
            // With step 0 the value is rounded to a whole number, here 12,345.5 up to 12,346.
            Assert.Equal(12346, Liquidacion.Aproximar(12345.5m, 0));
            // A step of 10 or 100 rounds up to the next multiple: 12,341 becomes 12,350 and 12,301
            // becomes 12,400, while an exact multiple such as 12,300 stays.
            Assert.Equal(12350, Liquidacion.Aproximar(12341m, 10));
            Assert.Equal(12400, Liquidacion.Aproximar(12301m, 100));
            Assert.Equal(12300, Liquidacion.Aproximar(12300m, 100));
            // A formula ending in an operator cannot be evaluated and throws.
            Assert.ThrowsAny<Exception>(() => Liquidacion.EvaluarFormula("SALARIO_BASICO/", 1m, 1m));
        }

        [Fact]
        public void SaludYPensionConLosPorcentajesDeLosParametrosSobreLoQueEsFactorSalarial()
        {
            Conexion.Ejecutar("update tbl_parametro set porcentaje_salud = 0.085, porcentaje_pension = 0.12");
            // Only pension gets a step of 100, so it is rounded up to the next 100 while health
            // keeps its own setting.
            Conexion.Ejecutar("update tbl_conceptos set aproximacion = 100 where nombre = 'NOV PENSION'");
            Novedades n = new Novedades();
            n.RegistrarNovedad(periodo, "2030", salario, 30, 0);
            n.RegistrarNovedad(periodo, "2030", bono, 0, 700000);
            n.RegistrarNovedad(periodo, "2030", horaExtra, 3, 0);
            // The contributions are recomputed from this employee's stored movements in the
            // period.
            new Liquidacion().LiquidarSaludPension(periodo, "2030");

            // Base: 3,000,000 salary + 46,875 overtime (3,000,000 / 240 * 3 * 1.25); the bonus is not salary.
            Assert.Equal(258984, Movimiento("2030", "NOV SALUD"));   // 3,046,875 * 8.5 % = 258,984.375
            Assert.Equal(365700, Movimiento("2030", "NOV PENSION")); // 3,046,875 * 12 % = 365,625, up to the next 100
            // The health movement is stored with tipo_id 2, the tipo given to both contribution
            // concepts.
            Assert.Equal(2, Entero("select tipo_id from tbl_nomina where codigo = '2030' and concepto_id = (select id from tbl_conceptos where nombre = 'NOV SALUD')"));

            // With a zero rate the movement goes away.
            Conexion.Ejecutar("update tbl_parametro set porcentaje_salud = 0");
            new Liquidacion().LiquidarSaludPension(periodo, "2030");
            Assert.Null(Movimiento("2030", "NOV SALUD"));
        }

        [Fact]
        public void PeriodoAbiertoYDiasTrabajados()
        {
            Periodos p = new Periodos();
            // getDatosPeriodoActual fills iID and iMes from the open period.
            p.getDatosPeriodoActual();
            Assert.Equal(periodo, p.iID);
            Assert.Equal("MARZO", p.getNombreMes(p.iMes));
            // February is inserted closed, so March stays the open period, but February's days can
            // still be counted.
            int febrero = Entero("insert into tbl_periodos (anio, mes, periodo, cerrado, fecha_inicial, fecha_final) " +
                "values (2030, 2, 1, true, '2030-02-01', '2030-02-28') returning id");

            // A month counts 30 days, February too; 2020 started on 16 March.
            Assert.Equal(60, p.DiasTrabajadosPeriodos(febrero + "," + periodo, "2010"));
            // 2020 joined on 16 March and is counted from the 16th to the 30th, which is 15 days.
            Assert.Equal(15, p.DiasTrabajadosPeriodos(periodo.ToString(), "2020"));
            // Nothing before the joining date counts.
            Assert.Equal(0, p.DiasTrabajadosPeriodos(febrero.ToString(), "2020"));

            // getMesesByAnio lists the months of 2030 by nombre_mes.
            DataTable meses = p.getMesesByAnio(2030);
            Assert.Equal(new[] { "FEBRERO", "MARZO" }, meses.Rows.Cast<DataRow>().Select(r => r["nombre_mes"].ToString()));
            // dtPeriodos has a seleccion column that labels each period by year, month name and
            // period number.
            Assert.Contains(p.dtPeriodos.Select("id='" + periodo + "'"), r => r["seleccion"].ToString() == "2030 - MARZO - PERIODO 1");
        }
    }
}
