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
            Application.Run(new Nomina.frmPrincipal());
        }
    }
}
