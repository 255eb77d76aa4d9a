using DevExpress.XtraWaitForm;

namespace Nomina
{
    /// <summary>
    /// Ventana de espera que muestra el SplashScreenManager de los informes mientras se generan.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
            SetDescription("Generando el reporte ...");
        }
    }
}
