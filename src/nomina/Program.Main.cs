/*
 * Starts the application: it shows the frmSeguridad login dialog and opens frmPrincipal with that
 * dialog's u, but only when the dialog closes with OK and Autenticado is true.
 */
using System;
using System.Windows.Forms;

namespace nomina
{
    public partial class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Sin ingreso (Cancelar) el programa termina.
            Nomina.frmSeguridad f = new Nomina.frmSeguridad();
            if (f.ShowDialog() != DialogResult.OK || !f.Autenticado)
                return;
            Application.Run(new Nomina.frmPrincipal(f.u));
        }
    }
}
