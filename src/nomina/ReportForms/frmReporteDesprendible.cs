/*
 * Shows one employee and lets the user pick two periods from the Periodos list, then previews the
 * pay slips for that range. The employee given to the constructor feeds both the header label and
 * the data query. Load fills the two lookups, and the Imprimir link calls
 * Empleado.getDesprendiblesPeriodos for a DataSet whose liquidacion table drives
 * rptDesprendiblePago.
 */
using System;
using System.Data;
using System.Windows.Forms;
using APPClass;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Nomina.Reportes;

namespace Nomina.ReportForms
{
    /// <summary>
    /// Los desprendibles de pago del empleado en un rango de periodos (desde y hasta, en cualquier orden),
    /// uno por periodo con movimientos, con el diseño desprendible.repx de los demás desprendibles.
    /// </summary>
    public partial class frmReporteDesprendible : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once in the constructor; both Load and the print handler dereference it, so it must
        /// not be null.
        /// </summary>
        Empleado eEmpleado;

        public frmReporteDesprendible(Empleado eEmpleado)
        {
            this.eEmpleado = eEmpleado;
            InitializeComponent();
        }

        private void frmReporteDesprendible_Load(object sender, EventArgs e)
        {
            lblEmpleado.Text = eEmpleado.codigo + " - " + eEmpleado.nombre + " " + eEmpleado.apellido;
            DataTable dtPeriodos = new Periodos().dtPeriodos;
            leDesde.Properties.DataSource = dtPeriodos;
            leDesde.Properties.ValueMember = "id";
            leDesde.Properties.DisplayMember = "seleccion";
            // Each lookup gets its own copy of the periods table, so the two editors are bound to
            // independent data sources.
            leHasta.Properties.DataSource = dtPeriodos.Copy();
            leHasta.Properties.ValueMember = "id";
            leHasta.Properties.DisplayMember = "seleccion";
            // Both start at the most recent period, the first row of the list.
            if (dtPeriodos.Rows.Count > 0)
            {
                leDesde.EditValue = dtPeriodos.Rows[0]["id"];
                leHasta.EditValue = dtPeriodos.Rows[0]["id"];
            }
        }

        private void btnImprimir_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // A lookup stays without a value when nothing is selected, for example when the period
            // list came back empty.
            if (leDesde.EditValue == null || leHasta.EditValue == null)
            {
                XtraMessageBox.Show("Seleccione los periodos desde y hasta.", "Desprendibles", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataSet ds = eEmpleado.getDesprendiblesPeriodos(Convert.ToInt32(leDesde.EditValue), Convert.ToInt32(leHasta.EditValue));
            // An empty liquidacion table means there is no slip to print, so the report is never
            // built in that case.
            if (ds.Tables["liquidacion"].Rows.Count == 0)
            {
                XtraMessageBox.Show("No se ha encontrado información en los periodos seleccionados para el empleado", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ArchivosReportes newArchivo = new ArchivosReportes();
            rptDesprendiblePago rptdesprendible = new rptDesprendiblePago();
            // On first use the designer layout is written to the report path, so LoadLayout always
            // finds a file. From then on, an edited desprendible.repx replaces the layout compiled
            // into rptDesprendiblePago.
            if (!newArchivo.ExisteReporte("desprendible.repx"))
            {
                rptdesprendible.SaveLayout(newArchivo.getPath);
            }
            rptdesprendible.LoadLayout(newArchivo.getPath);
            // The data is bound only after the layout is loaded, so it attaches to the bands and
            // bindings read from the file.
            rptdesprendible.DataSource = ds;
            rptdesprendible.CreateDocument();
            new DevExpress.XtraReports.UI.ReportPrintTool(rptdesprendible).ShowPreview();
        }

        private void btnCerrar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Close();
        }
    }
}
