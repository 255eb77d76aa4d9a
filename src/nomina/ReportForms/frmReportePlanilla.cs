/*
 * Lets the user pick payroll periods in a grid, choose whether devengados and deducidos are
 * included, and write a planilla text file in the background. Generar asks for a path, copies the
 * selection and switches into fields, and starts the BackgroundWorker. GenerarReporte runs off the
 * UI thread and hands the path, the selected ids and the worker to
 * APPClass.Planilla.GenerarArchivo, whose progress reports move the status bar. FinGeneracion
 * turns the buttons back and shows the error, stop or success message. The fields must be set
 * before RunWorkerAsync, because the worker reads them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Data;

namespace Nomina.ReportForms
{
    public partial class frmReportePlanilla : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Comma-separated list of quoted period ids: ids 3 and 7 give '3','7'. It stays empty when
        /// no row is selected.
        /// </summary>
        string sPeriodos = "";
        /// <summary>
        /// Copies of the two switches and the chosen file path, taken on the UI thread before the
        /// worker starts, so the worker never reads the toggle controls.
        /// </summary>
        Boolean Devengados, Deducidos;
        string sPath;
        BackgroundWorker bw = new BackgroundWorker();
        

        public frmReportePlanilla()
        {
            InitializeComponent();
            // The worker's handlers are attached once, so each Generar runs the work once.
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.DoWork += GenerarReporte;
            bw.ProgressChanged += bw_ProgressChanged;
            bw.RunWorkerCompleted += FinGeneracion;
        }

        private void frmReportePlanilla_Load(object sender, EventArgs e)
        {
            APPClass.Periodos Periodos = new APPClass.Periodos();

             gridPeriodos.DataSource = Periodos.getPeriodos;
        }

        /// <summary>
        /// Only one of Generar or Detener is enabled at a time, and Cerrar is disabled while the
        /// work runs.
        /// </summary>
        private void HabilitarControles(Boolean Trabajando)
        {
            btnGenerar.Enabled = !Trabajando;
            btnDetener.Enabled = Trabajando;
            btnCerrar.Enabled = !Trabajando;

        }

        private void btnGenerar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The file's place is asked first; nothing starts if the dialog is cancelled.
            System.Windows.Forms.SaveFileDialog sf = new System.Windows.Forms.SaveFileDialog { Filter = "Planilla de aportes|*.txt", FileName = "planilla.txt" };
            if (sf.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            sPath = sf.FileName;
            HabilitarControles(true);

            int i;
            // Each file holds only the periods selected for it.
            sPeriodos = "";
            for (i = 0; i < gvPeriodos.SelectedRowsCount; i++)
            {
                if (gvPeriodos.GetSelectedRows()[i] >= 0)
                {
                    DataRow row = gvPeriodos.GetDataRow(gvPeriodos.GetSelectedRows()[i]);
                    sPeriodos = sPeriodos + "'" + row["id"].ToString() + "',";
                }
            }
            sPeriodos = sPeriodos.TrimEnd(new char[] { ',' });

            Devengados = swDevengados.Checked;
            Deducidos = swDeducidos.Checked;

            // Runs GenerarReporte on a pool thread. A second call while busy would throw, which
            // the disabled Generar button prevents.
            bw.RunWorkerAsync();


        }

        private void FinGeneracion(object sender, RunWorkerCompletedEventArgs e)
        {
            HabilitarControles(false);
            // Chooses the message in order of precedence: an exception from the work first, then a
            // pending stop request, otherwise success with the path.
            XtraMessageBox.Show(e.Error != null ? e.Error.Message : bw.CancellationPending ? "Generación detenida" : "Planilla generada en " + sPath,
                "Planilla", System.Windows.Forms.MessageBoxButtons.OK, e.Error != null ? System.Windows.Forms.MessageBoxIcon.Error : System.Windows.Forms.MessageBoxIcon.Information);
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The percentage comes from ReportProgress calls made on the worker passed to
            // GenerarArchivo.
            barEditItem1.EditValue = e.ProgressPercentage;
        }

        private void btnDetener_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only raises CancellationPending; the work stops when the generator checks it, and
            // FinGeneracion then reports the stop.
            bw.CancelAsync();
        }

        private void btnCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void GenerarReporte(object sender, DoWorkEventArgs e)
        {
            System.Collections.Generic.List<string> SelectedIDPeriodos = new System.Collections.Generic.List<string>();
            // Planilla receives the quoted id string and the switches when it is built, while
            // GenerarArchivo later receives the plain id list.
            APPClass.Planilla Planilla = new APPClass.Planilla(sPeriodos, Devengados, Deducidos);
            // The grid belongs to the UI thread, so the selected ids are read there; negative
            // handles are group rows and carry no id.
            this.Invoke((System.Windows.Forms.MethodInvoker)delegate
            {
                for (int i = 0; i < gvPeriodos.SelectedRowsCount; i++)
                {
                    if (gvPeriodos.GetSelectedRows()[i] >= 0)
                        SelectedIDPeriodos.Add(gvPeriodos.GetRowCellValue(gvPeriodos.GetSelectedRows()[i], "id").ToString());
                }
            });

            // Runs synchronously on the worker thread. An exception thrown here reaches
            // FinGeneracion as e.Error.
            Planilla.GenerarArchivo(sPath, SelectedIDPeriodos, bw);

        }
    }
}
