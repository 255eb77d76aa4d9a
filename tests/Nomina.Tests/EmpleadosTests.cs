/*
 * Drives the employee forms against the database: creating, editing and deactivating an employee,
 * saving retention values and a previous declaration, taking a camera photo, and rejecting bad
 * identification numbers. The constructor deletes the test codes and the named cost centre and
 * severance fund, so every test starts from the same rows. Dialogs opened from a click are
 * answered by timers started with AlAbrir before the click. Results are checked through Empleado's
 * own lists and loaders, and through direct queries.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AForge.Controls;
using APPClass;
using Npgsql;
using Xunit;
using static Nomina.Tests.Pantalla;

namespace Nomina.Tests
{
    /// <summary>Empleados: hoja de vida, foto y parámetros de retención (issue [empleados]).</summary>
    public class EmpleadosTests
    {
        /// <summary>
        /// Each test uses its own code, so the tests do not share employee rows.
        /// </summary>
        static readonly string[] Codigos = { "1010", "1020", "1030", "1040" };

        public EmpleadosTests()
        {
            Conexion.Ejecutar("delete from tbl_personal where codigo = any(@c)", new NpgsqlParameter("c", Codigos));
            Conexion.Ejecutar("delete from tbl_centros_costo where nombre = 'ADMINISTRATIVO EMPLEADOS'");
            Conexion.Ejecutar("delete from tbl_cesantias where nombre = 'PROTECCION CESANTIAS'");
        }

        static void Elegir(ComboBox lista, string texto)
        {
            // FindStringExact returns -1 for text that is not listed, which leaves the combo
            // without a selection.
            lista.SelectedIndex = lista.FindStringExact(texto);
        }

        static DataGridView Grilla(Form f, string nombre)
        {
            return Control<Control>(f, nombre).Controls.OfType<DataGridView>().Single();
        }

        static void Escribir(DataGridView dgv, int columna, int fila, string texto)
        {
            dgv.CurrentCell = dgv[columna, fila];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = texto;
            dgv.EndEdit();
        }

        /// <summary>
        /// Ejecuta <paramref name="accion"/> sobre el primer formulario T que se muestre (desde un timer, así
        /// también mientras espera un ShowDialog); devuelve la función que da el error que haya ocurrido.
        /// </summary>
        static Func<Exception> AlAbrir<T>(Action<T> accion) where T : Form
        {
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread, so it also fires during the nested
            // loop of a modal ShowDialog.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                try { accion(f); }
                catch (Exception ex) { error = ex; f.Close(); }
            };
            t.Start();
            // Calling the function also stops the timer if the form never appeared. A null result
            // therefore means no error occurred, and it can also mean the form was never shown.
            return () => { t.Stop(); return error; };
        }

        static DataRow Fila(DataTable dt, string codigo)
        {
            // Gives null when the code is not listed; a repeated code throws.
            return dt.Rows.Cast<DataRow>().SingleOrDefault(r => r["codigo"].ToString() == codigo);
        }

        [Fact]
        public void EmpleadoCreadoSeEditaYAlInactivarloPasaALaListaDeInactivos()
        {
            int centro = Id("insert into tbl_centros_costo (nombre) values ('ADMINISTRATIVO EMPLEADOS') returning id");
            int fondo = Id("insert into tbl_cesantias (nit, nombre) values ('800100', 'PROTECCION CESANTIAS') returning id");

            using (frmNuevoEmpleado f = new frmNuevoEmpleado())
            {
                f.Show();
                Control<Control>(f, "txtCodigo").Text = "1010";
                Control<Control>(f, "txtNombre").Text = "Ana María";
                Control<Control>(f, "txtApellido").Text = "Pérez";
                Control<Control>(f, "txtEmail").Text = "ana@example.com";
                Control<Control>(f, "txtSueldo").Text = "2500000";
                Elegir(Control<ComboBox>(f, "luCentro"), "ADMINISTRATIVO EMPLEADOS");
                Elegir(Control<ComboBox>(f, "luCesantias"), "PROTECCION CESANTIAS");
                Control<CheckBox>(f, "chkHorasExtras").Checked = true;
                Clic(f, "btnGuardar");
                // A hidden form after btnGuardar shows that the save was accepted.
                Assert.False(f.Visible);
            }

            DataRow fila = Fila(new Empleado().dtListaEmpleados(), "1010");
            Assert.NotNull(fila);
            // The list's nombre column joins first name and surname with a space.
            Assert.Equal("Ana María Pérez", fila["nombre"]);
            Assert.Equal("ADMINISTRATIVO EMPLEADOS", fila["nombre_centro"]);
            Assert.Equal(centro, Convert.ToInt32(fila["centro"]));

            Empleado e = new Empleado();
            e.codigo = "1010";
            e.AbrirEmpleado(false);
            Assert.Equal(2500000m, e.sueldo);
            Assert.Equal(fondo, e.cesantias);
            // No entry date was typed, so the saved fechaing is today.
            Assert.Equal(DateTime.Today, e.fechaing);
            Assert.True(e.horas_extras);

            using (frmNuevoEmpleado f = new frmNuevoEmpleado(e))
            {
                f.Show();
                Assert.Equal("Ana María", Control<Control>(f, "txtNombre").Text);
                // An existing employee's code cannot be changed in the editor.
                Assert.True(Control<TextBox>(f, "txtCodigo").ReadOnly);
                Control<Control>(f, "txtSueldo").Text = "2800000";
                Control<CheckBox>(f, "chkActivo").Checked = false;
                Clic(f, "btnGuardar");
            }

            // Clearing chkActivo moves the employee from the active list to the inactive one. The
            // fields left untouched, email and centre, keep their saved values.
            Assert.Null(Fila(new Empleado().dtListaEmpleados(), "1010"));
            Assert.NotNull(Fila(new Empleado().dtListaEmpleadosInactivos(), "1010"));
            Empleado editado = new Empleado("1010");
            editado.AbrirEmpleado(false);
            Assert.Equal(2800000m, editado.sueldo);
            Assert.Equal("ana@example.com", editado.email);
            Assert.Equal(centro, editado.centro);
            Assert.False(editado.activo);
            Assert.Null(Fila(new Empleado().dtEmpleadosVacaciones, "1010"));
            Assert.NotNull(Fila(new Empleado().getEmpleadosPorCentroCostos(centro), "1010"));
        }

        [Fact]
        public void ValorDeRetencionYDeclaracionAnteriorSeGuardanDesdeLaHojaDeVida()
        {
            Empleado e = new Empleado("1020") { nombre = "Luis", apellido = "Gómez" };
            e.InsertarEmpleado();
            e.AbrirEmpleado(false);

            // Registered before btnRetefuente is clicked, so the timer is already running when the
            // parameters dialog opens.
            Func<Exception> error = AlAbrir<frmParametrizarRetefuente>(r =>
            {
                // Pagos laborales: the first row is "Salarios"; moving to the next row commits it.
                DataGridView pagos = Grilla(r, "gridPagosLaborales");
                Assert.Equal("Salarios", pagos[0, 0].Value);
                Escribir(pagos, 1, 0, "3200000");
                pagos.CurrentCell = pagos[1, 1];

                // Tab index 3 shows the declarations grid so it can be edited.
                Control<TabControl>(r, "xtraTabControl1").SelectedIndex = 3;
                DataGridView declaraciones = Grilla(r, "gridDeclaraciones");
                Escribir(declaraciones, 0, 0, "2023");
                Escribir(declaraciones, 1, 0, "45000000");
                // The EndEdit button lives inside the grid wrapper and commits the row that is
                // being edited.
                Button terminar = (Button)Control<Control>(r, "gridDeclaraciones").Controls.Find("EndEdit", true).Single();
                terminar.PerformClick();
                // The added declaration is listed under the new-item row and can be corrected at once.
                Escribir(declaraciones, 1, 1, "46000000");
                terminar.PerformClick();
                r.Close();
            });
            using (frmNuevoEmpleado f = new frmNuevoEmpleado(e))
            {
                f.Show();
                Clic(f, "btnRetefuente");
            }
            // The dialog's error is read after the employee form is closed, so an assert inside
            // the dialog is reported here.
            Assert.Null(error());

            Assert.Equal(3200000m, Conexion.Escalar(
                "select e.valor from tbl_retefuente_empleado e join tbl_retefuente_conceptos c on c.id = e.concepto_id " +
                "where e.codigo = '1020' and c.concepto = 'Salarios'"));
            DataTable dec = new Retefuente().getParametrosEmpleado("1020").Tables["DeclaracionesAnteriores"];
            Assert.Single(dec.Rows);
            Assert.Equal(2023, dec.Rows[0]["vigencia"]);
            Assert.Equal(46000000m, dec.Rows[0]["valor"]);
        }

        [Fact]
        public void FotoTomadaConLaCamaraSeGuardaConElEmpleado()
        {
            Empleado e = new Empleado("1030") { nombre = "Marta", apellido = "Ruiz" };
            e.InsertarEmpleado();
            e.AbrirEmpleado(false);

            Func<Exception> error = AlAbrir<frmPhoto>(p =>
            {
                // The player's private sync object is locked, so no frame can arrive before the
                // first photo is taken.
                VideoSourcePlayer video = Control<VideoSourcePlayer>(p, "videoSourcePlayer1");
                // A capture before the first frame (held back by the player's lock) leaves no photo to use.
                lock (Campo<object>(video, "sync"))
                {
                    Clic(p, "btnIniciar");
                    Clic(p, "btnFoto");
                }
                // Using the photo while no frame was captured must not fail; the loop then waits
                // up to five seconds for a real frame.
                Clic(p, "btnUsar");
                Stopwatch reloj = Stopwatch.StartNew();
                while (video.GetCurrentVideoFrame() == null && reloj.ElapsedMilliseconds < 5000)
                {
                    Thread.Sleep(20);
                    Application.DoEvents();
                }
                // The second capture has a frame, so using it puts an image on the employee form.
                Clic(p, "btnFoto");
                Clic(p, "btnUsar");
            });
            using (frmNuevoEmpleado f = new frmNuevoEmpleado(e))
            {
                f.Show();
                Clic(f, "btnFoto");
                Assert.Null(error());
                Assert.NotNull(Control<PictureBox>(f, "peFoto").Image);
                Clic(f, "btnGuardar");
            }

            byte[] foto = (byte[])Fila(new Empleado().dtListaEmpleados(), "1030")["foto"];
            // The stored bytes must start like a JPEG image and decode to a picture 320 pixels
            // wide.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, foto.Take(2).ToArray());
            Assert.Equal(320, System.Drawing.Image.FromStream(new System.IO.MemoryStream(foto)).Width);
        }

        [Fact]
        public void GuardarRechazaIdentificacionNoNumericaYRepetida()
        {
            // The existing employee gives the second attempt a code that is already taken.
            new Empleado("1040") { nombre = "Pedro", apellido = "Díaz", sueldo = 1000000 }.InsertarEmpleado();

            using (frmNuevoEmpleado f = new frmNuevoEmpleado())
            {
                f.Show();
                Control<Control>(f, "txtCodigo").Text = "10A0";
                Control<Control>(f, "txtNombre").Text = "Otro";
                Control<Control>(f, "txtApellido").Text = "Empleado";
                // Responder is set up before each click, and the function it returns gives the
                // caption of the message shown.
                Func<string> mensaje = Responder();
                Clic(f, "btnGuardar");
                Assert.Equal("Mensaje", mensaje());
                // The form stays open after a rejected save, so the user can correct the data.
                Assert.True(f.Visible);

                Control<Control>(f, "txtCodigo").Text = "1040";
                mensaje = Responder();
                Clic(f, "btnGuardar");
                Assert.Equal("Mensaje", mensaje());
                Assert.True(f.Visible);
            }

            Empleado guardado = new Empleado("1040");
            guardado.AbrirEmpleado(false);
            Assert.Equal("Pedro", guardado.nombre);
            Assert.Equal(1000000m, guardado.sueldo);
            // Neither rejected attempt reached the database: the first employee is unchanged and
            // 10A0 was never inserted.
            Assert.Null(Conexion.Escalar("select 1 from tbl_personal where codigo = '10A0'"));
        }
    }
}
