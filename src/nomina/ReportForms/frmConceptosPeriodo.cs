/*
 * Lets the user tick concepts and periods in two checkbox grids and shows a print preview of a
 * per-period concept report built from them. On load, both grids are bound to lists from APPClass.
 * The generate button asks for centres in a modal dialog, gathers the ticked ids from each grid,
 * and passes all three to getConceptosXPeriodo. The two id lists are fields kept between runs.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Nomina.Reportes;
using Nomina.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Nomina.ReportForms
{
    public partial class frmConceptosPeriodo : Form
    {
        /// <summary>
        /// Cleared at the start of each getConceptos call, so ids from an earlier report never
        /// carry over.
        /// </summary>
        private List<int> ListConceptos = new List<int>();
        private List<int> ListPeriodos = new List<int>();
        public frmConceptosPeriodo()
        {
            InitializeComponent();
        }
        private void frmConceptosPeriodo_Load(object sender, EventArgs e)
        {
            LlenarGrids();
        }
        private void LlenarGrids()
        {
            // Both helpers read the "id" column by field name, so the rows bound here must expose
            // an id value.
            gridConceptos.DataSource = new APPClass.Deducciones().getDeducciones;
            gridPeriodos.DataSource = new APPClass.Periodos().getPeriodos;
        }
        private List<int> getConceptos()
        {
            ListConceptos.Clear();
            // Negative row handles belong to group or special rows such as the auto-filter row, so
            // they are skipped. Each id is parsed from its string form, so a cell holding 15 or
            // "15" both add 15.
            if (gvConceptos.SelectedRowsCount > 0)
            {
                for (int i = 0; i < gvConceptos.SelectedRowsCount; i++)
                    if (gvConceptos.GetSelectedRows()[i] >= 0)
                    {
                        object cod = gvConceptos.GetRowCellValue(gvConceptos.GetSelectedRows()[i], "id");
                        ListConceptos.Add(int.Parse(cod.ToString()));
                    }
            }
            return ListConceptos;
        }
        private List<int> getPeriodos()
        {
            // Same steps as getConceptos, but over the periods grid.
            ListPeriodos.Clear();
            if (gvPeriodos.SelectedRowsCount > 0)
            {
                for (int i = 0; i < gvPeriodos.SelectedRowsCount; i++)
                    if (gvPeriodos.GetSelectedRows()[i] >= 0)
                    {
                        object cod = gvPeriodos.GetRowCellValue(gvPeriodos.GetSelectedRows()[i], "id");
                        ListPeriodos.Add(int.Parse(cod.ToString()));
                    }
            }
            return ListPeriodos;
        }
        private void GenerarReporte()
        {
            // Any exception from the dialog, the data query or the preview lands in the catch:
            // missing periods, concepts or centres (ArgumentException from getConceptosXPeriodo)
            // show the "not enough parameters" message, any other failure its own message.
            try
            {
                splashScreenManager1.ShowWaitForm();
                rptConceptoPeriodo Reporte = new rptConceptoPeriodo();
                // Centros is read inside the using block: after the modal dialog has closed, but
                // before it is disposed.
                using (frmLiquidarCentros frmLiquidarCentros = new frmLiquidarCentros())
                {
                    frmLiquidarCentros.ShowDialog();
                    Reporte.DataSource = new APPClass.Deducciones().getConceptosXPeriodo(getPeriodos(), getConceptos(), frmLiquidarCentros.Centros);
                }
                Reporte.CreateDocument();
                new ReportPrintTool(Reporte).ShowPreview();
                splashScreenManager1.CloseWaitForm();
            }
            catch (Exception ex)
            {
                splashScreenManager1.CloseWaitForm();
                MessageBox.Show(ex is ArgumentException ? "No ha seleccionado parámetros suficientes para generar el reporte" : ex.Message, "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void btnGenerar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            GenerarReporte();
        }
        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }
    }
}
