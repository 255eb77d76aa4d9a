/*
 * Lets the user tick pay periods and novelties in two checkbox grids, then asks for a centre and
 * previews a report. Load fills both grids, and each print click rebuilds two quoted id lists from
 * the ticked rows. It passes them with the chosen centre to getReporteNovedades, then hands the
 * returned DataSet and both checkbox states to rptNovedadesXPeriodo.
 */
using APPClass;
using System;
using System.Data;
using System.Windows.Forms;
using Nomina.Reportes;
using Nomina.Interfaces;

namespace Nomina.ReportForms
{
    public partial class frmNovedadesXPeriodo : Form
    {
        /// <summary>
        /// Comma-separated quoted ids; for example, ticking periods 3 and 7 gives "'3','7'".
        /// </summary>
        private string sPeriodos = "";
        private string sConceptos = "";
        public frmNovedadesXPeriodo()
        {
            InitializeComponent();
        }

        private void rptNovedadesXPeriodo_Load(object sender, EventArgs e)
        {
            gridPeriodos.DataSource = new Periodos().getPeriodos;
            gridNovedades.DataSource = new Novedades().getDtNovedades;
        }

        private void btnImprimir_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Reset on each click so a second print does not append to the previous selection.
            sPeriodos = "";
            sConceptos = "";
            //Periodos
            for (int i = 0; i < gvPeriodos.SelectedRowsCount; i++)
            {
                // Negative row handles are not data rows, so they are skipped instead of being
                // read.
                if (gvPeriodos.GetSelectedRows()[i] >= 0)
                {
                    DataRow row = gvPeriodos.GetDataRow(gvPeriodos.GetSelectedRows()[i]);
                    sPeriodos = sPeriodos + "'" + row["id"].ToString() + "',";
                }
            }
            // Drops the trailing comma left by the loop; with nothing ticked the string stays
            // empty.
            sPeriodos = sPeriodos.TrimEnd(',');
            //Novedades
            for (int i = 0; i < gvNovedades.SelectedRowsCount; i++)
            {
                if (gvNovedades.GetSelectedRows()[i] >= 0)
                {
                    DataRow row = gvNovedades.GetDataRow(gvNovedades.GetSelectedRows()[i]);
                    sConceptos = sConceptos + "'" + row["id"].ToString() + "',";
                }
            }
            sConceptos = sConceptos.TrimEnd(',');
            // Both lists must hold at least one id before any centre is requested.
            if (sPeriodos != "" && sConceptos != "")
            {
                //Solicitar Centro
                DataSet dsNovedades;
                using (frmLiquidarCentros f = new frmLiquidarCentros("Seleccione Centro"))
                {
                    f.ShowDialog();
                    // Closed without choosing a centre: nothing is asked of the data.
                    if (f.Centros == "") return;
                    //Mostrar informe segun los parametros
                    dsNovedades = new Novedades().getReporteNovedades(sPeriodos, sConceptos, f.Centros);
                }
                // The preview opens only when both named tables have rows; if either is empty, the
                // message is shown instead.
                if (dsNovedades.Tables["NovedadesXEmpleado"].Rows.Count == 0 || dsNovedades.Tables["NovedadesAcumulado"].Rows.Count == 0)
                {
                    MessageBox.Show("No se ha encontrado información con los parametros especificados");
                }
                else
                {
                    // The two checkbox states are passed to the report constructor; Acumulado
                    // General starts checked.
                    rptNovedadesXPeriodo repNovedades = new rptNovedadesXPeriodo(chEmpleados.Checked, chAcumulado.Checked);
                    repNovedades.DataSource = dsNovedades;
                    repNovedades.CreateDocument();
                    new DevExpress.XtraReports.UI.ReportPrintTool(repNovedades).ShowPreview();
                }                
            }
            else
            {
                MessageBox.Show("Debe seleccionar almenos un periodo y un concepto");
            }
        }

        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }        
    }
}
