/*
 * Tests login, job titles, parameters and value conversion. The first three drive their WinForms
 * screens the way a user would, typing into grid cells and clicking buttons, answer message boxes
 * through Responder, and then check the stored rows. The conversion test calls Conversiones
 * directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using APPClass;
using Npgsql;
using Xunit;
using static Nomina.Tests.Pantalla;

namespace Nomina.Tests
{
    /// <summary>Ingreso, cargos, parámetros y conversiones (issue [datos]).</summary>
    public class DatosTests
    {
        /// <summary>
        /// Local click helper; it looks the button up only among the form's top-level controls.
        /// </summary>
        static void Clic(Form f, string boton) => ((Button)f.Controls[boton]).PerformClick();

        [Fact]
        public void IngresoConClaveCorrectaYConClaveErrada()
        {
            Conexion.Ejecutar("delete from usuarios");
            // The password is stored hashed with crypt and a bcrypt salt rather than as plain
            // text.
            Conexion.Ejecutar("insert into usuarios (usuario, clave, nombre, administrador) values (@u, crypt(@c, gen_salt('bf')), 'Ana', true)",
                new NpgsqlParameter("u", "ana"), new NpgsqlParameter("c", "secreta"));

            using (frmSeguridad f = new frmSeguridad())
            {
                f.Show();
                f.Controls["txtUsuario"].Text = "ana";
                f.Controls["txtClave"].Text = "otra";
                // Responder is armed before the click so the message box raised by the failed
                // login is answered; the returned function yields that box's title.
                Func<string> mensaje = Responder(DialogResult.OK);
                Clic(f, "btnAceptar");
                Assert.Equal("Ingreso al Sistema", mensaje());
                Assert.False(f.Autenticado);
                Assert.False(f.u.bAdministrador);
                // A wrong password leaves the form open, with the user neither authenticated nor
                // administrator.
                Assert.True(f.Visible);

                f.Controls["txtClave"].Text = "secreta";
                Clic(f, "btnAceptar");
                Assert.True(f.Autenticado);
                Assert.True(f.u.bAdministrador);
                Assert.Equal("Ana", f.u.nombre);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        /// <summary>Escribe en la celda como lo hace un usuario: edita y confirma la celda.</summary>
        static void Escribir(DataGridView dgv, int fila, int columna, string texto)
        {
            dgv.CurrentCell = dgv[columna, fila];
            // Going through BeginEdit and the editing control, rather than setting the cell value,
            // raises the same edit events as keyboard entry.
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = texto;
            dgv.EndEdit();
        }

        /// <summary>
        /// The screens use a DevExpress GridControl hosting a DataGridView; this returns the inner
        /// grid.
        /// </summary>
        static DataGridView Grilla(Form f, string nombre) =>
            ((DevExpress.XtraGrid.GridControl)f.Controls[nombre]).Controls.OfType<DataGridView>().First();

        [Fact]
        public void CargoNuevoYCambioDeSalarioPasanALosEmpleados()
        {
            // Restarting identities gives cargo 01 id 1, which employee 12 is assigned below.
            Conexion.Ejecutar("truncate tbl_personal, tbl_cargos restart identity cascade");
            Conexion.Ejecutar("insert into tbl_cargos (codigo, nombre, grado, salario) values ('01', 'GERENTE', '1', 5000000)");

            using (frmCargos f = new frmCargos())
            {
                f.Show();
                DataGridView dgv = Grilla(f, "gridCargos");

                // Fila nueva arriba; columnas visibles: codigo, nombre, grado, salario.
                Escribir(dgv, 0, 0, "02");
                Escribir(dgv, 0, 1, "AUXILIAR CONTABLE");
                Escribir(dgv, 0, 3, "1000000");
                Func<string> pregunta = Responder(DialogResult.No);
                // Leaving the new row commits it and raises a question, which is answered No.
                dgv.CurrentCell = dgv[1, 1];
                Assert.Equal("Pregunta", pregunta());

                int id = Convert.ToInt32(Conexion.Escalar("select id from tbl_cargos where nombre = 'AUXILIAR CONTABLE'"));
                // Employees 10 and 11 earn 900,000 in the new cargo; 12 earns 4,000,000 in cargo
                // 01 and must stay unchanged.
                Conexion.Ejecutar("insert into tbl_personal (codigo, nombre, sueldo, cargo) values ('10', 'ANA', 900000, @c), ('11', 'LUIS', 900000, @c), ('12', 'EVA', 4000000, 1)",
                    new NpgsqlParameter("c", id));

                int fila = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[1].Value) == "AUXILIAR CONTABLE").Index;
                Escribir(dgv, fila, 3, "1200000");
                pregunta = Responder(DialogResult.Yes);
                // Moves to a row other than the edited one; answering Yes this time applies the
                // new salary to the cargo's employees.
                dgv.CurrentCell = dgv[1, fila == 1 ? 2 : 1];
                Assert.Equal("Pregunta", pregunta());
                f.Close();
            }

            Assert.Equal(1200000m, Conexion.Escalar("select salario from tbl_cargos where codigo = '02'"));
            // Both employees of cargo 02 now earn 1,200,000.
            Assert.Equal(2L, Conexion.Escalar("select count(*) from tbl_personal where cargo = (select id from tbl_cargos where codigo = '02') and sueldo = 1200000"));
            Assert.Equal(4000000m, Conexion.Escalar("select sueldo from tbl_personal where codigo = '12'"));
        }

        [Fact]
        public void ParametroEditadoSeGuarda()
        {
            Conexion.Ejecutar("truncate tbl_parametro restart identity");
            Conexion.Ejecutar("insert into tbl_parametro (nit, nombre_entidad) values ('900', 'ENTIDAD')");

            using (frmParametros f = new frmParametros())
            {
                f.Show();
                DataGridView dgv = Grilla(f, "gridParametros");
                // The column is found by its header text instead of a fixed index.
                int columna = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "nombre_entidad").Index;
                Escribir(dgv, 0, columna, "ALCALDIA DE PRUEBA");
                ((Button)f.Controls.Find("EndEdit", true)[0]).PerformClick();
                f.Close();
            }

            Assert.Equal("ALCALDIA DE PRUEBA", Conexion.Escalar("select nombre_entidad from tbl_parametro"));
        }

        [Fact]
        public void ConversionesToleranValoresVacios()
        {
            Conversiones c = new Conversiones();
            // Booleans and their text parse; DBNull, null and unparseable text give false.
            Assert.True(c.ConvertToBoolean(true));
            Assert.True(c.ConvertToBoolean("True"));
            Assert.False(c.ConvertToBoolean(DBNull.Value));
            Assert.False(c.ConvertToBoolean(null));
            Assert.False(c.ConvertToBoolean("x"));
            // Con coma decimal (es-CO, la cultura de las pruebas) lee el texto de la celda y también el escrito con punto.
            Assert.Equal(0.035f, c.ConvertToFloat(0.035m.ToString()));
            Assert.Equal(0.035f, c.ConvertToFloat("0.035"));
            // An empty string gives zero rather than an error.
            Assert.Equal(0f, c.ConvertToFloat(""));
        }
    }
}
