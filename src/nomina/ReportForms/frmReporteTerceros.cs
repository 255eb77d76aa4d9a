/*
 * Builds and previews the rptTerceros report for the pay periods checked in a grid that is filled
 * on load. Clicking print joins the checked period ids into Periodos and dates the report from the
 * earliest start to the latest end among them. It then asks for centres in a second dialog and
 * fills the report from those ids and centres. With no row checked, the click does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Nomina.Interfaces;

namespace Nomina.ReportForms
{
    public partial class frmReporteTerceros : Form
    {
        /// <summary>
        /// Comma-separated ids of the checked periods: rows with id 3 and 5 give "3,5". It is
        /// rebuilt from empty on every print click.
        /// </summary>
        private string Periodos = "";

        public frmReporteTerceros()
        {
            InitializeComponent();
        }
        
        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }

        private void btnGenerar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {

            List<DateTime> Fechas = new List<DateTime>();

            Periodos = "";

            if (gvPeriodos.SelectedRowsCount > 0)
            {

                for (int i = 0; i < gvPeriodos.SelectedRowsCount; i++)
                {
                    Periodos = Periodos + gvPeriodos.GetRowCellValue(gvPeriodos.GetSelectedRows()[i], "id").ToString()+",";
                    // Both bounds of every checked period go into one list, so Min and Max below
                    // give the whole span even when the periods are not adjacent or were checked
                    // out of order.
                    Fechas.Add(Convert.ToDateTime(gvPeriodos.GetRowCellValue(gvPeriodos.GetSelectedRows()[i], "fecha_inicial").ToString()));               
                    Fechas.Add(Convert.ToDateTime(gvPeriodos.GetRowCellValue(gvPeriodos.GetSelectedRows()[i], "fecha_final").ToString()));

                }
                Periodos = Periodos.TrimEnd(',');

                Nomina.Reportes.rptTerceros report = new Nomina.Reportes.rptTerceros(Fechas.Min(), Fechas.Max());

                // Centros is read only after this dialog closes; closed without a centre, no
                // report is made.
                using (frmLiquidarCentros frmCentros = new frmLiquidarCentros())
                {
                    frmCentros.ShowDialog();
                    if (frmCentros.Centros == "") return;

                    APPClass.Novedades novedades = new APPClass.Novedades();

                    report.DataSource = novedades.dsReporteTerceros(Periodos, frmCentros.Centros);
                }
                // Builds the report pages before the preview window opens.
                report.CreateDocument();
                new DevExpress.XtraReports.UI.ReportPrintTool(report).ShowPreview();

            }




        }


        private void frmReporteTerceros_Load(object sender, EventArgs e)
        {
            gridPeriodos.DataSource = new APPClass.Periodos().getPeriodos;

        }
    }
}
