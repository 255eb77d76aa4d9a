/*
 * Drives the master-data forms for severance, pension, risk and parafiscal funds, cost centres,
 * the UVT table and the centre picker as a user would, and checks the database after each step.
 * Helpers find a named grid's inner DataGridView and map DevExpress field names to its columns
 * through each column's GridColumn tag. They type into cells, and they commit the row through the
 * form's private GridView so its validation and save run. Keys reach the grid either straight
 * through the protected OnKeyDown or through the focused window, as the message loop would deliver
 * them. A confirmation box must be armed with Responder before the step that opens it, because the
 * box is modal and the step returns only once it is answered; the returned function then gives
 * what the box showed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using APPClass;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Nomina.Interfaces;
using Npgsql;
using Xunit;
using static Nomina.Tests.Pantalla;

namespace Nomina.Tests
{
    /// <summary>
    /// Fondos de cesantías y de pensiones, centros de costo, fondos parafiscales y de riesgos, UVT y la selección de
    /// centros (issue [maestros]). Cada prueba borra antes las filas con los nit y nombres que usa.
    /// </summary>
    public class MaestrosTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this cleanup runs before each one. It
        /// only touches nit values starting with 9901 and centre names starting with PRUEBA
        /// MAESTROS, which are what the tests here use, so rows left by a failed run do not break
        /// the next.
        /// </summary>
        public MaestrosTests()
        {
            Conexion.Ejecutar("delete from tbl_cesantias where nit like '9901%'");
            Conexion.Ejecutar("delete from tbl_pension where nit like '9901%'");
            Conexion.Ejecutar("delete from tbl_fondos_riesgos where nit like '9901%'");
            Conexion.Ejecutar("delete from tbl_parafiscales where nit like '9901%'");
            Conexion.Ejecutar("delete from tbl_centros_costo where nombre like 'PRUEBA MAESTROS%'");
        }

        /// <summary>
        /// Find searches nested controls. Single throws unless exactly one control has that name
        /// and it holds exactly one DataGridView, which is the grid the helpers act on.
        /// </summary>
        static DataGridView Grilla(Form f, string grid)
        {
            return f.Controls.Find(grid, true).Single().Controls.OfType<DataGridView>().Single();
        }

        static int Columna(DataGridView dgv, string campo)
        {
            // Each column's Tag holds the GridColumn it shows, so a field name resolves to the
            // DataGridView column index; Single throws when no column or more than one has that
            // field.
            return dgv.Columns.Cast<DataGridViewColumn>().Single(c => ((GridColumn)c.Tag).FieldName == campo).Index;
        }

        /// <summary>La fila de la grilla cuyo campo muestra <paramref name="texto"/> (-1 si no hay).</summary>
        static int Fila(DataGridView dgv, string campo, string texto)
        {
            int c = Columna(dgv, campo);
            // Compares the displayed text, not the stored value, so searches must use the grid's
            // formatting, such as uppercase names. DefaultIfEmpty turns no match into -1, and
            // First picks the topmost of several matches.
            return dgv.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[c].FormattedValue) == texto).Select(r => r.Index).DefaultIfEmpty(-1).First();
        }

        static void Escribir(DataGridView dgv, int fila, string campo, string texto)
        {
            // Going through the editor makes the text pass the column's own parsing, as typed
            // input does. EditingControl is null if BeginEdit could not open the cell, so a
            // read-only cell fails here.
            dgv.CurrentCell = dgv[Columna(dgv, campo), fila];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = texto;
            dgv.EndEdit();
        }

        static void Marcar(DataGridView dgv, int fila, string campo)
        {
            // Check boxes are set through Value with no editor; EndEdit then commits the cell
            // before the row is confirmed.
            dgv.CurrentCell = dgv[Columna(dgv, campo), fila];
            dgv.CurrentCell.Value = true;
            dgv.EndEdit();
        }

        /// <summary>El usuario deja la fila editada (así la grilla la valida y la guarda).</summary>
        static void Confirmar(Form f, string vista)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)f.GetType().GetField(vista, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).UpdateCurrentRow();
        }

        static void Tecla(DataGridView dgv, int fila, Keys tecla)
        {
            // The key acts on the current row, so the row is chosen first through its first
            // column. Calling the protected OnKeyDown by reflection skips focus and message
            // preprocessing, unlike Teclado.
            dgv.CurrentCell = dgv[0, fila];
            typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv, new object[] { new KeyEventArgs(tecla) });
        }

        /// <summary>Un clic del ratón en la celda del nombre de la fila.</summary>
        static void Raton(DataGridView dgv, int fila)
        {
            // The point is 5 pixels inside the top left of the displayed name cell; the down and
            // up pair below is what the grid handles as a click on that row.
            Rectangle celda = dgv.GetCellDisplayRectangle(Columna(dgv, "nombre"), fila, false);
            MouseEventArgs clic = new MouseEventArgs(MouseButtons.Left, 1, celda.X + 5, celda.Y + 5, 0);
            foreach (string evento in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv, new object[] { clic });
        }

        /// <summary>
        /// La tecla como la manda el teclado a la ventana que tiene el foco, si alguna lo tiene: primero el
        /// preproceso del bucle de mensajes (ProcessCmdKey, ProcessDialogKey), luego la ventana misma.
        /// </summary>
        static void Teclado(Keys tecla)
        {
            // XplatUI and Msg are internal types of the WinForms assembly, reached by reflection
            // to ask which window has the focus and to post a message to it.
            Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            BindingFlags estatico = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            IntPtr foco = (IntPtr)xplat.GetMethod("GetFocus", estatico).Invoke(null, null);
            Message m = Message.Create(foco, 0x100, (IntPtr)tecla, IntPtr.Zero);
            // The Msg enum type is needed to pick the PostMessage overload by its exact parameter
            // types, and Enum.ToObject turns the message number into that enum.
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            // With no focused window nothing is sent, but pending events are still pumped below.
            if (foco != IntPtr.Zero && System.Windows.Forms.Control.FromHandle(foco).PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
                xplat.GetMethod("PostMessage", estatico, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                    .Invoke(null, new object[] { foco, Enum.ToObject(msg, 0x100), (IntPtr)tecla, IntPtr.Zero });
            // DoEvents dispatches the posted message, so its handlers have run by the time this
            // returns.
            Application.DoEvents();
        }

        static void Clic(Form f, string nombre)
        {
            // PerformClick raises Click as a user click does; the name must match exactly one
            // Button.
            f.Controls.Find(nombre, true).OfType<Button>().Single().PerformClick();
        }

        static DataTable Tabla(string sql, params NpgsqlParameter[] p)
        {
            return Conexion.Consultar(sql, p);
        }

        [Fact]
        public void FondoDeCesantiasSeCreaEditaYBorraDesdeLaGrilla()
        {
            using (frmCesantias f = new frmCesantias())
            {
                f.Show();
                DataGridView dgv = Grilla(f, "gridCesantias");
                // Row 0 is this grid's new-item row at the top; the fields typed there are stored
                // only when the row is confirmed.
                Escribir(dgv, 0, "nit", "990101");
                Escribir(dgv, 0, "nombre", "porvenir cesantias");
                Escribir(dgv, 0, "direccion", "calle 1");
                Escribir(dgv, 0, "telefono", "6011234");
                Confirmar(f, "gvCesantias");

                DataTable dt = Tabla("select id, nombre, direccion, telefono from tbl_cesantias where nit = '990101'");
                Assert.Single(dt.Rows);
                // The name and address were typed in lowercase and come back in uppercase.
                Assert.Equal("PORVENIR CESANTIAS", dt.Rows[0]["nombre"]);
                Assert.Equal("CALLE 1", dt.Rows[0]["direccion"]);
                Assert.Equal("6011234", dt.Rows[0]["telefono"]);

                // After saving, the row is found again by its nit rather than assumed to be at a
                // fixed position.
                int fila = Fila(dgv, "nit", "990101");
                Escribir(dgv, fila, "nombre", "porvenir cesantias sa");
                Confirmar(f, "gvCesantias");
                // Reading by the first id shows that the edit updated the same stored row instead
                // of adding one.
                Assert.Equal("PORVENIR CESANTIAS SA", Conexion.Escalar("select nombre from tbl_cesantias where id = @id", new NpgsqlParameter("id", dt.Rows[0]["id"])));

                // The answer is armed before the key because the confirmation box is modal and
                // Tecla returns only after it is answered.
                Func<string> pregunta = Responder(DialogResult.Yes);
                Tecla(dgv, Fila(dgv, "nit", "990101"), Keys.Delete);
                Assert.Equal("CUIDADO", pregunta());
                Assert.Equal(0L, Conexion.Escalar("select count(*) from tbl_cesantias where nit = '990101'"));
                // The deleted fund is also gone from the grid, not only from the table.
                Assert.Equal(-1, Fila(dgv, "nit", "990101"));
            }
        }

        /// <summary>
        /// El teclado llega a lo que tiene el foco: tras un mensaje contestado, un clic en otra fila devuelve el foco a
        /// la grilla y Supr llega a la vista. Esc con el editor abierto solo cancela la edición; sin editor cierra.
        /// </summary>
        [Fact]
        public void GrillaTomaElTecladoTrasUnMensajeYEscEnElEditorSoloCancela()
        {
            // Two funds are inserted so that one can be kept by a No answer and the other deleted.
            Conexion.Ejecutar("insert into tbl_cesantias (nit, nombre) values ('990106', 'FONDO PRUEBA A'), ('990107', 'FONDO PRUEBA B')");
            using (frmCesantias f = new frmCesantias())
            {
                f.Show();
                DataGridView dgv = Grilla(f, "gridCesantias");
                // Answering No keeps 990106 and leaves the form just after a message box, which is
                // the case under test.
                Func<string> pregunta = Responder(DialogResult.No);
                Tecla(dgv, Fila(dgv, "nit", "990106"), Keys.Delete);
                Assert.Equal("CUIDADO", pregunta());

                // The click on another row must give the focus back to the grid, because Teclado
                // sends to whatever holds the focus.
                Raton(dgv, Fila(dgv, "nit", "990107"));
                pregunta = Responder(DialogResult.Yes);
                // This Delete goes through focus and message preprocessing, unlike Tecla, so its
                // deleting the row proves the grid holds the keyboard.
                Teclado(Keys.Delete);
                Assert.Equal("CUIDADO", pregunta());
                Assert.Equal(0L, Conexion.Escalar("select count(*) from tbl_cesantias where nit = '990107'"));

                Raton(dgv, Fila(dgv, "nit", "990106"));
                // F2 opens the editor on the clicked name cell, so the first Escape meets an open
                // editor.
                Teclado(Keys.F2);
                dgv.EditingControl.Text = "OTRO NOMBRE";
                Teclado(Keys.Escape);
                Assert.False(f.IsDisposed);
                Assert.False(dgv.IsCurrentCellInEditMode);
                // The cell shows the stored name again, so the typed text was dropped rather than
                // committed.
                Assert.Equal("FONDO PRUEBA A", dgv.CurrentCell.FormattedValue);
                // With no editor open, Escape closes the form, and a form shown with Show is
                // disposed when closed.
                Teclado(Keys.Escape);
                Assert.True(f.IsDisposed);
            }
        }

        [Fact]
        public void NitRepetidoPreguntaAntesDeReemplazar()
        {
            Conexion.Ejecutar("insert into tbl_cesantias (nit, nombre, direccion, telefono) values ('990102', 'FONDO ORIGINAL', 'CALLE 2', '1')");
            // The id is kept to show later that a Yes answer reuses the stored row instead of
            // inserting another.
            object id = Conexion.Escalar("select id from tbl_cesantias where nit = '990102'");
            using (frmCesantias f = new frmCesantias())
            {
                f.Show();
                DataGridView dgv = Grilla(f, "gridCesantias");

                // No: nothing changes and the typed row is dropped from the grid.
                Escribir(dgv, 0, "nit", "990102");
                Escribir(dgv, 0, "nombre", "fondo repetido");
                Func<string> pregunta = Responder(DialogResult.No);
                Confirmar(f, "gvCesantias");
                Assert.Equal("CUIDADO", pregunta());
                // string_agg joins every name with that nit, so equality also proves that only one
                // row exists.
                Assert.Equal("FONDO ORIGINAL", Conexion.Escalar("select string_agg(nombre, ',') from tbl_cesantias where nit = '990102'"));
                // A kept typed row would display its name in uppercase, so not finding FONDO
                // REPETIDO shows it was dropped.
                Assert.Equal(-1, Fila(dgv, "nombre", "FONDO REPETIDO"));

                // Yes: the stored fund with that nit is replaced, none is added.
                Escribir(dgv, 0, "nit", "990102");
                Escribir(dgv, 0, "nombre", "fondo reemplazo");
                pregunta = Responder(DialogResult.Yes);
                Confirmar(f, "gvCesantias");
                Assert.Equal("CUIDADO", pregunta());
                DataTable dt = Tabla("select id, nombre, direccion from tbl_cesantias where nit = '990102'");
                Assert.Single(dt.Rows);
                Assert.Equal(id, dt.Rows[0]["id"]);
                Assert.Equal("FONDO REEMPLAZO", dt.Rows[0]["nombre"]);
                // No address was typed in the replacing row, and the stored address becomes an
                // empty string, so the replacement overwrites every field.
                Assert.Equal("", dt.Rows[0]["direccion"]);
            }
        }

        [Fact]
        public void FondoDePensionesConNombreCortoNoSeGuarda()
        {
            using (frmPension f = new frmPension())
            {
                f.Show();
                DataGridView dgv = Grilla(f, "gridPension");
                // The new-item row is at the bottom of this grid.
                int nueva = dgv.Rows.Count - 1;
                // The nit and name go into the same bottom row, which stays pending while it fails
                // validation.
                Escribir(dgv, nueva, "nit", "990103");
                Escribir(dgv, nueva, "nombre", "ABCD");
                Confirmar(f, "gvPension");
                Assert.Equal(0L, Conexion.Escalar("select count(*) from tbl_pension where nit = '990103'"));
                // Four letters fail the five-character minimum: nothing is stored, and the
                // message, trailing space included, sits on the name cell.
                Assert.Equal("Longitud minima 5 caracteres ", dgv[Columna(dgv, "nombre"), nueva].ErrorText);

                // Fixing the name on the still-pending row and confirming again stores it.
                Escribir(dgv, nueva, "nombre", "COLPENSIONES");
                Confirmar(f, "gvPension");
                DataTable dt = Tabla("select id, nombre from tbl_pension where nit = '990103'");
                Assert.Single(dt.Rows);
                Assert.Equal("COLPENSIONES", dt.Rows[0]["nombre"]);

                Escribir(dgv, Fila(dgv, "nit", "990103"), "telefono", "6015555");
                Confirmar(f, "gvPension");
                // Reading by id shows the phone went into the row created above.
                Assert.Equal("6015555", Conexion.Escalar("select telefono from tbl_pension where id = @id", new NpgsqlParameter("id", dt.Rows[0]["id"])));

                Func<string> pregunta = Responder(DialogResult.Yes);
                Tecla(dgv, Fila(dgv, "nit", "990103"), Keys.Delete);
                Assert.Equal("CUIDADO", pregunta());
                Assert.Equal(0L, Conexion.Escalar("select count(*) from tbl_pension where nit = '990103'"));
            }
        }

        [Fact]
        public void CentroDeCostoSeCreaEditaYBorraDesdeLaGrilla()
        {
            using (frmCosto f = new frmCosto())
            {
                f.Show();
                DataGridView dgv = Grilla(f, "gridCosto");
                // In this grid the new-item row is again at the top.
                Escribir(dgv, 0, "nombre", "PRUEBA MAESTROS ADMIN");
                // Only riesgos and pensionados are checked, so parafiscales must come back false.
                Marcar(dgv, 0, "riesgos");
                Marcar(dgv, 0, "pensionados");
                // The lookup shows the accounting centre's name and stores its code.
                Escribir(dgv, 0, "cc", "OPERACION");
                Confirmar(f, "gvCosto");

                DataTable dt = Tabla("select id, riesgos, parafiscales, pensionados, cc from tbl_centros_costo where nombre = 'PRUEBA MAESTROS ADMIN'");
                Assert.Single(dt.Rows);
                Assert.True((bool)dt.Rows[0]["riesgos"]);
                Assert.False((bool)dt.Rows[0]["parafiscales"]);
                Assert.True((bool)dt.Rows[0]["pensionados"]);
                Assert.Equal("02", dt.Rows[0]["cc"]);

                int fila = Fila(dgv, "nombre", "PRUEBA MAESTROS ADMIN");
                Escribir(dgv, fila, "nombre", "PRUEBA MAESTROS VENTAS");
                Marcar(dgv, fila, "parafiscales");
                Confirmar(f, "gvCosto");
                // Reading by the first id shows the rename and the new check landed on the same
                // centre.
                DataTable editado = Tabla("select nombre, parafiscales from tbl_centros_costo where id = @id", new NpgsqlParameter("id", dt.Rows[0]["id"]));
                Assert.Equal("PRUEBA MAESTROS VENTAS", editado.Rows[0]["nombre"]);
                Assert.True((bool)editado.Rows[0]["parafiscales"]);

                Func<string> pregunta = Responder(DialogResult.Yes);
                Tecla(dgv, Fila(dgv, "nombre", "PRUEBA MAESTROS VENTAS"), Keys.Delete);
                Assert.Equal("CUIDADO", pregunta());
                // The row is counted by id, since its name has changed.
                Assert.Equal(0L, Conexion.Escalar("select count(*) from tbl_centros_costo where id = @id", new NpgsqlParameter("id", dt.Rows[0]["id"])));
            }
        }

        [Fact]
        public void FondoParafiscalSeCreaYEditaDesdeLaGrilla()
        {
            using (frmFondosParafiscales f = new frmFondosParafiscales())
            {
                f.Show();
                DataGridView dgv = Grilla(f, "gridParafiscales");
                Escribir(dgv, 0, "nombre", "CAJA PRUEBA");
                Escribir(dgv, 0, "nit", "990104");
                // The percent mask: 4 typed is 4 %, stored as the fraction 0.04.
                Escribir(dgv, 0, "porcentaje", "4");
                Marcar(dgv, 0, "ccf");
                Confirmar(f, "gvParafiscales");

                DataTable dt = Tabla("select id, nombre, porcentaje, ccf, sena from tbl_parafiscales where nit = '990104'");
                Assert.Single(dt.Rows);
                Assert.Equal(0.04m, dt.Rows[0]["porcentaje"]);
                Assert.True((bool)dt.Rows[0]["ccf"]);
                Assert.False((bool)dt.Rows[0]["sena"]);

                Escribir(dgv, Fila(dgv, "nit", "990104"), "porcentaje", "3");
                Confirmar(f, "gvParafiscales");
                // Typing 3 over the stored 4 gives 0.03, so edits pass through the same percent
                // conversion as new rows.
                Assert.Equal(0.03m, Conexion.Escalar("select porcentaje from tbl_parafiscales where id = @id", new NpgsqlParameter("id", dt.Rows[0]["id"])));

                // A fund added without a percentage is stored with 0 %.
                Escribir(dgv, 0, "nombre", "CAJA SIN PORCENTAJE");
                Escribir(dgv, 0, "nit", "990108");
                Confirmar(f, "gvParafiscales");
                Assert.Equal(0m, Conexion.Escalar("select porcentaje from tbl_parafiscales where nit = '990108'"));
            }
        }

        /// <summary>Supr en la fila nueva, vacía o a medio escribir, no pregunta ni borra nada.</summary>
        [Fact]
        public void SuprEnLaFilaNuevaNoPreguntaNiBorra()
        {
            // Both stored funds share nit 990108, so the counts at the end show that Delete
            // removed nothing from either table.
            Conexion.Ejecutar("insert into tbl_cesantias (nit, nombre) values ('990108', 'FONDO PRUEBA C')");
            Conexion.Ejecutar("insert into tbl_pension (nit, nombre) values ('990108', 'FONDO PRUEBA P')");
            // All three forms are built when the array is created, then each is shown and disposed
            // in turn by the using inside the loop. Only the cost centre item types a name, giving
            // a half-written row; the others test an empty new row.
            foreach ((Form f, string grilla, string nombre) in new (Form, string, string)[] {
                (new frmCesantias(), "gridCesantias", null), (new frmPension(), "gridPension", null), (new frmCosto(), "gridCosto", "PRUEBA MAESTROS NUEVO") })
                using (f)
                {
                    f.Show();
                    DataGridView dgv = Grilla(f, grilla);
                    // The new-item row is at the top, except in the pension grid.
                    int nueva = f is frmPension ? dgv.Rows.Count - 1 : 0;
                    if (nombre != null) Escribir(dgv, nueva, "nombre", nombre);
                    Func<string> pregunta = Responder(DialogResult.Yes);
                    Tecla(dgv, nueva, Keys.Delete);
                    // A null text means no message box appeared while the answer was armed.
                    Assert.Null(pregunta());
                }
            Assert.Equal(1L, Conexion.Escalar("select count(*) from tbl_cesantias where nit = '990108'"));
            Assert.Equal(1L, Conexion.Escalar("select count(*) from tbl_pension where nit = '990108'"));
        }

        [Fact]
        public void FondoDeRiesgosSeCreaEditaYBorraDesdeLaGrilla()
        {
            using (frmFondosRiesgos f = new frmFondosRiesgos())
            {
                f.Show();
                DataGridView dgv = Grilla(f, "gridFondos");
                Escribir(dgv, 0, "codigo", "14-23");
                Escribir(dgv, 0, "nit", "990105");
                Escribir(dgv, 0, "nombre", "ARL PRUEBA");
                Confirmar(f, "gvFondos");
                // string_agg equality proves there is exactly one fund with this code and nit.
                Assert.Equal("ARL PRUEBA", Conexion.Escalar("select string_agg(nombre, ',') from tbl_fondos_riesgos where nit = '990105' and codigo = '14-23'"));

                // The row just added is edited in the same session.
                Escribir(dgv, Fila(dgv, "nit", "990105"), "direccion", "CARRERA 7");
                Confirmar(f, "gvFondos");
                Assert.Equal("CARRERA 7", Conexion.Escalar("select direccion from tbl_fondos_riesgos where nit = '990105'"));

                Func<string> pregunta = Responder(DialogResult.Yes);
                Tecla(dgv, Fila(dgv, "nit", "990105"), Keys.Delete);
                // This form's confirmation box reads Pregunta instead of CUIDADO.
                Assert.Equal("Pregunta", pregunta());
                Assert.Equal(0L, Conexion.Escalar("select count(*) from tbl_fondos_riesgos where nit = '990105'"));
                Assert.Equal(-1, Fila(dgv, "nit", "990105"));
            }
        }

        [Fact]
        public void TablaUVTMuestraLosValoresYLaTablaDeRetencion()
        {
            using (frmTablaUVT f = new frmTablaUVT())
            {
                f.Show();
                DataGridView uvt = Grilla(f, "gridUVT");
                // The grid shows every stored UVT row, with no filter.
                Assert.Equal(Convert.ToInt32(Conexion.Escalar("select count(*) from tbl_uvt")), uvt.Rows.Count);
                int fila = Fila(uvt, "anio", "2024");
                // The expected text is built with the current culture's n0 format, so the check
                // does not depend on the group separator.
                Assert.Equal(47065m.ToString("n0"), uvt[Columna(uvt, "valor"), fila].FormattedValue);

                DataGridView instrucciones = Grilla(f, "gridInstrucciones");
                // The withholding table is expected to show 7 rows.
                Assert.Equal(7, instrucciones.Rows.Count);
                // For the bracket that starts at 2300, the upper bound is blank, and its rate and
                // instruction are checked as displayed.
                int ultima = Fila(instrucciones, "desde", 2300m.ToString("n2"));
                Assert.Equal("", instrucciones[Columna(instrucciones, "hasta"), ultima].FormattedValue);
                Assert.Equal(0.39m.ToString("P"), instrucciones[Columna(instrucciones, "tarifa"), ultima].FormattedValue);
                Assert.Contains("más 770 UVT", (string)instrucciones[Columna(instrucciones, "instruccion"), ultima].FormattedValue);
            }
        }

        [Fact]
        public void SeleccionDeCentrosDevuelveLosIdElegidosYNadaAlCerrar()
        {
            // Three centres are inserted and read back in name order, so rows 0 and 2 are A and C.
            Conexion.Ejecutar("insert into tbl_centros_costo (nombre) values ('PRUEBA MAESTROS A'), ('PRUEBA MAESTROS B'), ('PRUEBA MAESTROS C')");
            DataTable ids = Tabla("select id, nombre from tbl_centros_costo where nombre like 'PRUEBA MAESTROS%' order by nombre");

            frmLiquidarCentros elegir = new frmLiquidarCentros("Seleccione Centro");
            // ShowDialog blocks until the form closes, so the choice is made from a Timer, which
            // ticks inside the dialog's message loop.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Ticks before the dialog is on screen do nothing; stopping the timer makes the
                // selection run only once.
                if (!elegir.Visible) return;
                t.Stop();
                DataGridView dgv = Grilla(elegir, "gridCentros");
                foreach (DataGridViewRow r in dgv.Rows)
                {
                    string nombre = Convert.ToString(r.Cells[Columna(dgv, "nombre")].FormattedValue);
                    // Rows are selected by their displayed name, choosing A and C and clearing
                    // every other row.
                    r.Selected = nombre == "PRUEBA MAESTROS A" || nombre == "PRUEBA MAESTROS C";
                }
                Clic(elegir, "btnAceptar");
            };
            t.Start();
            elegir.ShowDialog();
            // Centros holds the chosen ids joined by a comma, here A's then C's.
            Assert.Equal(ids.Rows[0]["id"] + "," + ids.Rows[2]["id"], elegir.Centros);

            // This picker is built without a title.
            frmLiquidarCentros cancelar = new frmLiquidarCentros();
            t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                if (!cancelar.Visible) return;
                t.Stop();
                // Every row is selected before closing, so the empty result shows that Cerrar
                // discards the selection.
                Grilla(cancelar, "gridCentros").SelectAll();
                Clic(cancelar, "btnCerrar");
            };
            t.Start();
            cancelar.ShowDialog();
            Assert.Equal("", cancelar.Centros);
        }
    }
}
