using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using APPClass;

namespace Nomina.Tests
{
    /// <summary>Lo que comparten las pruebas para leer la base y mover las pantallas como lo haría el usuario.</summary>
    static class Pantalla
    {
        /// <summary>El entero que devuelve la consulta (un id recién insertado, un conteo).</summary>
        public static int Id(string sql)
        {
            return Convert.ToInt32(Conexion.Escalar(sql));
        }

        public static string N(long valor)
        {
            return string.Format("{0:n0}", valor);
        }

        /// <summary>El campo (control o componente) <paramref name="nombre"/> del formulario.</summary>
        public static T Campo<T>(object o, string nombre)
        {
            return (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Todos los controles bajo <paramref name="c"/>, a cualquier profundidad.</summary>
        public static IEnumerable<Control> Todos(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control x in Todos(k))
                    yield return x;
            }
        }

        /// <summary>El control <paramref name="nombre"/> del formulario, a cualquier profundidad.</summary>
        public static T Control<T>(Form f, string nombre) where T : Control
        {
            return (T)f.Controls.Find(nombre, true).Single();
        }

        /// <summary>Contesta con <paramref name="respuesta"/> el primer cuadro de mensaje que se abra; devuelve su título.</summary>
        public static Func<string> Responder(DialogResult respuesta = DialogResult.OK)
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

        /// <summary>Pulsa el botón (o el enlace de la barra de navegación) que se llama <paramref name="nombre"/>.</summary>
        public static void Clic(Control raiz, string nombre)
        {
            raiz.Controls.Find(nombre, true).OfType<Button>().First().PerformClick();
        }
    }
}
