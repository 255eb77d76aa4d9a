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
            // The date is parsed from the editor's displayed text using the current culture, so
            // its display format must stay readable by Convert.ToDateTime.
            Reportes.rptCheque rpt = new Reportes.rptCheque {
                DataSource = new cheque(this.Codigos, Convert.ToDateTime(this.FechaCheque.Text), this.txtLeyenda.Text).getCheque
            };
            rpt.CreateDocument();
            ReportPrintTool printTool = new ReportPrintTool(rpt);
            printTool.ShowPreview();

        }
    }

}
