using System;
using System.Linq;
using System.Windows.Forms;
using APPClass;
using Npgsql;
using Xunit;

namespace Nomina.Tests
{
    /// <summary>Ingreso, cargos, parámetros y conversiones (issue [datos]).</summary>
    public class DatosTests
    {
        /// <summary>Contesta con <paramref name="respuesta"/> el primer cuadro de mensaje que se abra y devuelve su título.</summary>
        static Func<string> Responder(DialogResult respuesta)
        {
            string titulo = null;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form msg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (msg == null) return;
                t.Stop();
                titulo = msg.Text;
                msg.DialogResult = respuesta;
            };
            t.Start();
            return () => { t.Stop(); return titulo; };
        }

        static void Clic(Form f, string boton) => ((Button)f.Controls[boton]).PerformClick();

        [Fact]
        public void IngresoConClaveCorrectaYConClaveErrada()
        {
            Conexion.Ejecutar("delete from usuarios");
            Conexion.Ejecutar("insert into usuarios (usuario, clave, nombre, administrador) values (@u, crypt(@c, gen_salt('bf')), 'Ana', true)",
                new NpgsqlParameter("u", "ana"), new NpgsqlParameter("c", "secreta"));

            using (frmSeguridad f = new frmSeguridad())
            {
                f.Show();
                f.Controls["txtUsuario"].Text = "ana";
                f.Controls["txtClave"].Text = "otra";
                Func<string> mensaje = Responder(DialogResult.OK);
                Clic(f, "btnAceptar");
                Assert.Equal("Ingreso al Sistema", mensaje());
                Assert.False(f.Autenticado);
                Assert.False(f.u.bAdministrador);
                Assert.True(f.Visible);

                f.Controls["txtClave"].Text = "secreta";
                Clic(f, "btnAceptar");
                Assert.True(f.Autenticado);
                Assert.True(f.u.bAdministrador);
                Assert.Equal("Ana", f.u.nombre);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void ConversionesToleranValoresVacios()
        {
            Conversiones c = new Conversiones();
            Assert.True(c.ConvertToBoolean(true));
            Assert.True(c.ConvertToBoolean("True"));
            Assert.False(c.ConvertToBoolean(DBNull.Value));
            Assert.False(c.ConvertToBoolean(null));
            Assert.False(c.ConvertToBoolean("x"));
            Assert.Equal(0.035f, c.ConvertToFloat(0.035m.ToString()));
            Assert.Equal(0.035f, c.ConvertToFloat("0.035"));
            Assert.Equal(0f, c.ConvertToFloat(""));

            // Con coma decimal (es-CO) lee el texto de la celda y también el escrito con punto.
            System.Globalization.CultureInfo antes = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-CO");
                Assert.Equal(0.035f, c.ConvertToFloat(0.035m.ToString()));
                Assert.Equal(0.035f, c.ConvertToFloat("0.035"));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = antes;
            }
        }
    }
}
