/*
 * Previews the rptRiesgos report for the employees checked in a grid, for one year and month. The
 * controls feed each other in a chain. Loading sets the year range and value, and the year change
 * loads that year's months into cmbMes and picks one. The month change then reloads that month's
 * employees and checks them all. The generate handler joins the checked employee codes and passes
 * them, with the year and month, to the data call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

namespace Nomina.ReportForms
{
    public partial class frmRiesgosProfesionales : DevExpress.XtraEditors.XtraForm
    {
        public frmRiesgosProfesionales()
        {
            InitializeComponent();
        }

        private void frmRiesgosProfesionales_Load(object sender, EventArgs e)
        {

            int minYear = new APPClass.InformeTotalSaludPension().AnioMinimo;
            int maxYear = new APPClass.InformeTotalSaludPension().AnioMaximo;

            // Setting the range and value raises ValueChanged on nAnio, which starts the chain
            // that fills the months and the employees. The year opens on the latest one.
            nAnio.Minimum = minYear;
            nAnio.Maximum = maxYear;

            nAnio.Value = maxYear;

        }

        private void btnGenerar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            string codigos = "";

            if (gvEmpleados.SelectedRowsCount > 0)
            {
                for (int i = 0; i < gvEmpleados.SelectedRowsCount; i++)
                {
                    // Negative handles belong to group rows, not data rows, so they add no code.
                    if (gvEmpleados.GetSelectedRows()[i] >= 0)
                    {
                        codigos = codigos + gvEmpleados.GetRowCellValue(gvEmpleados.GetSelectedRows()[i], "codigo").ToString() + ",";
                    }
                }

                int _anio = Convert.ToInt16(nAnio.Value);

                // Removes the trailing comma, so "101,205," becomes "101,205".
                codigos = codigos.Trim(',');

                Reportes.rptRiesgos report = new Reportes.rptRiesgos("Año: "+_anio+" Mes: "+cmbMes.Text);

                APPClass.RiesgosProfesionales riesgos = new APPClass.RiesgosProfesionales();
                report.DataSource = riesgos.getDSReporteRiesgos(codigos,_anio,Convert.ToInt16(cmbMes.EditValue));

                report.CreateDocument();
                new DevExpress.XtraReports.UI.ReportPrintTool(report).ShowPreview();
            }
            else
                MessageBox.Show("Seleccione Periodos");

                       

            
        }
        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }

        private void nAnioInicial_ValueChanged(object sender, EventArgs e)
        {
            Int16 _anio = Convert.ToInt16(nAnio.Value);
            cmbMes.Properties.DataSource = (new APPClass.Periodos()).getMesesByAnio(_anio);
            cmbMes.Properties.ValueMember = "mes";
            cmbMes.Properties.DisplayMember = "nombre_mes";
            // Selects the latest month: the months come in order, so it is the last row (0 when
            // the year has none).
            DataTable meses = cmbMes.Properties.DataSource as DataTable;
            cmbMes.EditValue = meses.Rows.Count == 0 ? 0 : meses.Rows[meses.Rows.Count - 1]["mes"];
        }

        private void cmbMesInicial_EditValueChanged(object sender, EventArgs e)
        {
            int _anio = Convert.ToInt16(nAnio.Value);
            int _mes = Convert.ToInt16(cmbMes.EditValue.ToString());

            gridEmpleados.DataSource = (new APPClass.Periodos()).getEmpleadosByAnioMes(_anio, _mes);
            // Every employee of the month starts checked, so the report covers all of them unless
            // the user unchecks some.
            gvEmpleados.SelectAll();
        }        
    }
}
