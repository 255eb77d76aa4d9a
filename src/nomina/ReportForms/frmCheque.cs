using System;
using System.Collections.Generic;
using System.Windows.Forms;
using APPClass;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Nomina.ReportForms {
    public partial class frmCheque : DevExpress.XtraEditors.XtraForm {
        private List<string> Codigos;

        public frmCheque(List<string> Codigos) {
            InitializeComponent();

            // The caller's list is kept by reference, not copied, so later changes to it show up
            // here.
            this.Codigos = Codigos;
        }

        private void frmCheque_Load(object sender, EventArgs e) {
            this.FechaCheque.EditValue = DateTime.Now;

        }

        private void btnCerrar_Click(object sender, EventArgs e) {
            this.Close();

        }

        private void btnImprimir_Click(object sender, EventArgs e) {
            // The date is the editor's value, not its displayed text; a cleared editor (null)
            // gives DateTime.MinValue instead of a text that cannot be parsed.
            Reportes.rptCheque rpt = new Reportes.rptCheque {
                DataSource = new cheque(this.Codigos, Convert.ToDateTime(this.FechaCheque.EditValue), this.txtLeyenda.Text).getCheque
            };
            rpt.CreateDocument();
            ReportPrintTool printTool = new ReportPrintTool(rpt);
            printTool.ShowPreview();

        }
    }

}
