/*
 * Collects a cost centre, a set of pay periods and a set of employees, then either previews a
 * printed report or writes an Excel workbook in the background. Choosing a centre reloads the
 * period and employee grids for it. Reading FormValido checks the choices and, as a side effect,
 * rebuilds the periodos and codigos strings that both output paths consume. The Excel path asks
 * for a file name, then runs the export on a BackgroundWorker whose progress drives the status bar
 * and whose completion offers to open the file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using APPClass;
using Nomina.Reportes;

namespace Nomina.ReportForms
{
    public partial class frmDevengosDeducidos : DevExpress.XtraEditors.XtraForm
    {
        #region "Variables Globales"

        /// <summary>
        /// The click handler creates a new worker and dialog for each export. The worker thread
        /// reads sf.FileName, and FinReporte reads it again to open the result.
        /// </summary>
        private BackgroundWorker bw;
        private SaveFileDialog sf;
        /// <summary>
        /// Filled only through FormValido. periodos holds period ids joined by commas, e.g. "3,7".
        /// codigos holds employee codes, each in single quotes, e.g. "'A1','B2'".
        /// </summary>
        string periodos = "";
        string codigos = "";

        #endregion ""
        #region "Iniciar"

        public frmDevengosDeducidos()
        {
            InitializeComponent();
        }

        private void frmDevengosDeducidos_Load(object sender, EventArgs e)
        {           
            // The lookup shows nombre but stores id, so its EditValue is a centre id.
            seCentros.Properties.DataSource = new costo().getDsCosto.Tables[0];
        }

        #endregion "Iniciar"

        private void seCentros_EditValueChanged(object sender, EventArgs e)
        {
            if (seCentros.EditValue != null)
            {
                // EditValue is the centre id, parsed as an int, and both grids are reloaded with
                // data for that centre.
                gridPeriodos.DataSource = new Periodos().getPeriodosByCentro(int.Parse(seCentros.EditValue.ToString()));
                gridEmpleados.DataSource = new Empleado().getEmpleadosPorCentroCostos(int.Parse(seCentros.EditValue.ToString()));
            }
        }

        #region "Evennto Clicks Buttons"

        /// <summary>
        /// With all centres checked the centre lookup is disabled and periods load with centre 0;
        /// unchecked, they load again for the chosen centre (centre 0 while none is chosen). The
        /// employee grid keeps whatever the last chosen centre loaded.
        /// </summary>
        private void chCentros_CheckedChanged(object sender, EventArgs e)
        {
            
            seCentros.Enabled = !chCentros.Checked;
            gridPeriodos.DataSource = new Periodos().getPeriodosByCentro(chCentros.Checked || seCentros.EditValue == null ? 0 : int.Parse(seCentros.EditValue.ToString()));
        }

        private void btnCancelar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }

        private void btnGenerar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Must run first: reading FormValido is what refreshes periodos and codigos for the
            // report below.
            if (this.FormValido)
            {
                splashScreenManager1.ShowWaitForm();
                if (chLineal.Checked == false)
                {
                    rptDevengosDeducidos report =
                    new rptDevengosDeducidos { DataSource = new Novedades().getNovedadesMensuales(this.periodos, codigos,false) };
                    report.CreateDocument();
                    splashScreenManager1.CloseWaitForm();
                    DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                    printTool.ShowPreview();
                }                
                else
                {

                    // The lineal report receives the data, the raw period id string and the user's
                    // replacement title; its logo binding is filled separately.
                    rtpDevengosDeducilosLineal report = new rtpDevengosDeducilosLineal(new Novedades().getNovedadesMensuales(this.periodos, codigos, true), this.periodos
                        ,this.txtTitulo.Text);
                    report.bindingSource1.DataSource = new Parametros().dsEntidadLogo();
                    report.CreateDocument();
                    splashScreenManager1.CloseWaitForm();
                    DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                    printTool.ShowPreview();
                    
                }
            }
        }

        private bool FormValido
        {
            get
            {
                // Commits any pending row edit before the selection is counted.
                gvPeriodos.UpdateCurrentRow();
                gvPeriodos.CloseEditForm();
                bool valido = true;

                // A centre is required only while "all centres" is unchecked; the error is flagged
                // beside the lookup rather than in a message box.
                if ((seCentros.EditValue == null) && !chCentros.Checked)
                {
                    dxErrorProvider1.SetError(seCentros, "Seleccione Centro de Costos");
                    valido = false;
                }

                // Each check runs even after an earlier one fails, so one click can raise both
                // message boxes plus the lookup error.
                if (gvPeriodos.SelectedRowsCount == 0)
                {
                    MessageBox.Show("Seleccione Periodos", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    valido = false;
                }
                else
                {
                    this.getSeleccion();

                }

                if (gvEmpleados.SelectedRowsCount == 0)
                {
                    MessageBox.Show("Seleccione Empleados", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    valido = false;
                }
                else
                {
                    this.getSeleccionCodigos();
                }                

                return valido;
            }
        }

        private void getSeleccion()
        {
            if (gvPeriodos.SelectedRowsCount > 0)
            {
                periodos = "";

                // Selected row handles are walked; negative handles, which are not data rows, are
                // skipped. Each id is read from the "id" field of the row's data, e.g. ids 3 and 7
                // build "3,7," before trimming.
                for (int i = 0; i < gvPeriodos.SelectedRowsCount; i++)
                {
                    if (gvPeriodos.GetSelectedRows()[i] >= 0)
                    {
                        periodos = periodos + gvPeriodos.GetRowCellValue(gvPeriodos.GetSelectedRows()[i], "id").ToString() + ",";

                    }
                }

                periodos = periodos.TrimEnd(',');

            }
        }
        private void getSeleccionCodigos()
        {
            if (gvEmpleados.SelectedRowsCount > 0)
            {
                codigos = "";

                for (int i = 0; i < gvEmpleados.SelectedRowsCount; i++)
                {
                    if (gvEmpleados.GetSelectedRows()[i] >= 0)
                    {
                        // Codes are wrapped in single quotes, e.g. A1 and B2 build "'A1','B2',",
                        // which the trim below turns into "'A1','B2'".
                        codigos = codigos + "'" + gvEmpleados.GetRowCellValue(gvEmpleados.GetSelectedRows()[i], "codigo").ToString() + "'" + ",";

                    }
                }

                codigos = codigos.TrimEnd(',');

            }
        }

        #endregion "Eventos Click Buttons"

        private void btnReporteExcel_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (this.FormValido)
            {
                sf = new SaveFileDialog();
                sf.RestoreDirectory = true;
                sf.Filter = "Archivos de Excel|*.xlsx";
                // The export starts only on OK; cancelling the dialog starts nothing.
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    // The 0–100 range matches the percentages the worker reports.
                    BarraProgreso.Minimum = 0;
                    BarraProgreso.Maximum = 100;
                    bw = new BackgroundWorker();
                    bw.WorkerReportsProgress = true;
                    bw.DoWork += GenerarReporte;
                    bw.ProgressChanged += bw_ProgressChanged;
                    bw.RunWorkerCompleted += FinReporte;
                    bw.RunWorkerAsync();
                }
            }
        }

        #region "Excel"

        private void GenerarReporte(object sender, DoWorkEventArgs e)
        {
            
             // Runs on the worker thread and is handed the worker so it can report progress;
             // anything it throws reaches FinReporte as e.Error.
             NominaDiscriminadaExcel rdi = new NominaDiscriminadaExcel(codigos, periodos);
             rdi.GenerarArchivo(sender as BackgroundWorker, sf.FileName);
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Called on the thread that started the worker, here the UI thread, so the status bar
            // controls can be updated directly.
            BarraProgreso.Value = e.ProgressPercentage;
            lblPorcentaje.Text = "Porcentaje Completado: " + e.ProgressPercentage.ToString() + "%";
        }

        /// <summary>
        /// Also runs when the export throws; then its error is shown and no file is offered.
        /// </summary>
        private void FinReporte(object sender, RunWorkerCompletedEventArgs e)
        {
            
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (MessageBox.Show("¿Desea Abrir el archivo generado?", "Proceso Finalizado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Starting the file path opens it with whatever application is registered for
                // .xlsx.
                System.Diagnostics.Process.Start(this.sf.FileName);
            }

        }

        #endregion "Excel"
    }
}
