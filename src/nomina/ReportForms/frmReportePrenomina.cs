/*
 * Shows the prenomina report for a set of cost centres. On load every centre is listed and
 * selected. The check box enables the grid for a narrower choice, and unchecking it selects all
 * again. Imprimir collects the selected ids into ListaCentros, fetches the data through
 * APPClass.InformeTotal, loads the report layout from a file and opens a print preview.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace Nomina.ReportForms
{
    public partial class frmReportePrenomina : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilt on each print from the grid selection; holds the id column values as strings.
        /// </summary>
        private System.Collections.Generic.List<string> ListaCentros = new System.Collections.Generic.List<string>();

        public frmReportePrenomina()
        {
            InitializeComponent();
        }

        private void frmReportePrenomina_Load(object sender, EventArgs e)
        {
            LlenarControles();
        }

        private void chCentros_CheckedChanged(object sender, EventArgs e)
        {
            this.groupCostos.Enabled = chCentros.Checked;
            // Turning the option off returns to all centres, so a partial selection left in the
            // disabled grid is not printed.
            if(chCentros.Checked == false)
            {
                this.gvCentros.SelectAll();
            }
        }

        private void LlenarControles()
        {
            APPClass.costo costo = new APPClass.costo();
            gridCentros.DataSource = costo.getDsCosto.Tables[0];
            // Everything starts selected, matching the check box being off.
            gvCentros.SelectAll();
        }

        private void btnImprimir_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            dxErrorProvider1.ClearErrors();


            getCentrosSeleccionados();

            APPClass.InformeTotal personal = new APPClass.InformeTotal(0, ListaCentros);
           DataSet ds=  personal.getPrenomina();

            
          // The report is given the row count of the personal table; the DataSet must contain that
          // table or this line throws.
          Nomina.Reportes.rptPrenomina rpt = new Reportes.rptPrenomina(ds.Tables["personal"].Rows.Count);
            APPClass.ArchivosReportes ar = new APPClass.ArchivosReportes();
            // On the first run the built-in layout is written to the file, so LoadLayout always
            // finds one; later edits to that file change the printed layout.
            if (ar.ExisteReporte("Prenomina.repx") == false)
            {
                rpt.SaveLayout(ar.getPath);
            }
            rpt.LoadLayout(ar.getPath);
           
            rpt.DataSource = ds;
            rpt.CreateDocument();
           
            DevExpress.XtraPrinting.PrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
            tool.ShowPreview();

        }

        private void getCentrosSeleccionados()
        {
            ListaCentros.Clear();
            // Negative handles are group rows and are skipped.
            for (int i = 0; i < gvCentros.SelectedRowsCount; i++)
            {
                if (gvCentros.GetSelectedRows()[i] >= 0)
                {
                   
                    ListaCentros.Add(gvCentros.GetRowCellValue(gvCentros.GetSelectedRows()[i], "id").ToString());


                }
            }


        }

        private void btnCerrar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Close();
        }
    }
}
