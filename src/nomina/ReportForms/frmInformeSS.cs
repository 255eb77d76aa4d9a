/*
 * A form lists periods in a grid when it opens and turns the chosen row into a report preview. The
 * two nav bar links drive it: one reads the focused row's dates, id and period number, builds a
 * header string, fills the report with data fetched by that id, and opens a print preview; the
 * other closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Nomina.ReportForms
{
    public class frmInformeSS : XtraForm
    {
        private IContainer components = null;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridPeriodos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPeriodos;
        /// <summary>
        /// The id column is never made visible, but its value is still read by field name when the
        /// report is generated.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn mes;
        private DevExpress.XtraGrid.Columns.GridColumn fecha_inicial;
        private DevExpress.XtraGrid.Columns.GridColumn fecha_final;
        private DevExpress.XtraGrid.Columns.GridColumn periodo;
        private DevExpress.XtraNavBar.NavBarItem btnGenerar;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;

        public frmInformeSS()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmInformeSS));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnGenerar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridPeriodos = new DevExpress.XtraGrid.GridControl();
            this.gvPeriodos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fecha_inicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fecha_final = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)this.navBarControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridPeriodos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gvPeriodos).BeginInit();
            base.SuspendLayout();
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1 });
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] { this.btnGenerar, this.btnCerrar });
            this.navBarControl1.Location = new Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 0xb6;
            this.navBarControl1.Size = new Size(0xb6, 0x1a2);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(this.btnGenerar), new DevExpress.XtraNavBar.NavBarItemLink(this.btnCerrar) });
            this.navBarGroup1.Name = "navBarGroup1";
            this.btnGenerar.Caption = "Generar Reporte";
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.SmallImage = (Image)resources.GetObject("btnGenerar.SmallImage");
            this.btnGenerar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnGenerar_LinkClicked);
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.SmallImage = (Image)resources.GetObject("btnCerrar.SmallImage");
            this.btnCerrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            this.groupControl1.Controls.Add(this.gridPeriodos);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0xb6, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x287, 0x1a2);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Seleccione Periodo(s)";
            this.gridPeriodos.Cursor = Cursors.Default;
            this.gridPeriodos.Dock = DockStyle.Fill;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridPeriodos.Location = new Point(2, 0x15);
            this.gridPeriodos.MainView = this.gvPeriodos;
            this.gridPeriodos.Name = "gridPeriodos";
            this.gridPeriodos.Size = new Size(0x283, 0x17b);
            this.gridPeriodos.TabIndex = 0;
            this.gridPeriodos.UseEmbeddedNavigator = true;
            this.gridPeriodos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvPeriodos });
            this.gvPeriodos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.id, this.mes, this.periodo, this.fecha_inicial, this.fecha_final });
            this.gvPeriodos.GridControl = this.gridPeriodos;
            this.gvPeriodos.Name = "gvPeriodos";
            this.gvPeriodos.OptionsBehavior.Editable = false;
            this.gvPeriodos.OptionsView.ShowGroupPanel = false;
            this.id.Caption = "ID";
            this.id.FieldName = "id";
            this.id.Name = "id";
            this.id.Width = 0x23;
            this.mes.Caption = "Mes";
            this.mes.FieldName = "mes";
            this.mes.Name = "mes";
            this.mes.Visible = true;
            this.mes.VisibleIndex = 0;
            this.mes.Width = 0x51;
            this.periodo.Caption = "Periodo";
            this.periodo.FieldName = "periodo";
            this.periodo.Name = "periodo";
            this.periodo.OptionsColumn.ReadOnly = true;
            this.periodo.Visible = true;
            this.periodo.VisibleIndex = 1;
            this.periodo.Width = 0x3a;
            this.fecha_inicial.Caption = "Fecha Inicial";
            this.fecha_inicial.FieldName = "fecha_inicial";
            this.fecha_inicial.Name = "fecha_inicial";
            this.fecha_inicial.Visible = true;
            this.fecha_inicial.VisibleIndex = 2;
            this.fecha_inicial.Width = 0xca;
            this.fecha_final.Caption = "Fecha Final";
            this.fecha_final.FieldName = "fecha_final";
            this.fecha_final.Name = "fecha_final";
            this.fecha_final.Visible = true;
            this.fecha_final.VisibleIndex = 3;
            this.fecha_final.Width = 0xd0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x33d, 0x1a2);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.navBarControl1);
            base.Name = "frmInformeSS";
            this.Text = "Informe Seguridad Social";
            base.Load += new EventHandler(this.frmInformeSS_Load);
            ((System.ComponentModel.ISupportInitialize)this.navBarControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridPeriodos).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gvPeriodos).EndInit();
            base.ResumeLayout(false);
        }

        private void frmInformeSS_Load(object sender, EventArgs e)
        {
            // The rows must expose fields named id, periodo, fecha_inicial and fecha_final,
            // because the columns and the report handler both read them by these names.
            this.gridPeriodos.DataSource = new APPClass.Periodos().getPeriodos;
        }

        private void btnGenerar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Every value is read from the focused row and passed through ToString, so an empty
            // grid or no focused row is turned away first.
            if (this.gvPeriodos.FocusedRowHandle < 0)
            {
                XtraMessageBox.Show("Seleccione Periodo", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The dates are parsed from their string form. Each of the four cells must hold a
            // non-null value, or the ToString call throws.
            DateTime fechaInicial = Convert.ToDateTime(this.gvPeriodos.GetFocusedRowCellValue("fecha_inicial").ToString());
            DateTime fechaFinal = Convert.ToDateTime(this.gvPeriodos.GetFocusedRowCellValue("fecha_final").ToString());
            int idPeriodo = int.Parse(this.gvPeriodos.GetFocusedRowCellValue("id").ToString());
            int numPeriodo = int.Parse(this.gvPeriodos.GetFocusedRowCellValue("periodo").ToString());
            // Year and month come from the final date only, and Month is not zero-padded (February
            // gives "Mes: 2"). The report data is fetched by the period id, not by the period
            // number shown in the header.
            Nomina.Reportes.rptSegSocial reporte = new Nomina.Reportes.rptSegSocial("Fecha: " + fechaInicial.ToString("dd/MM/yyyy") + " al: " + fechaFinal.ToString("dd/MM/yyyy") + " Año: " + fechaFinal.Year + " Mes: " + fechaFinal.Month + " Periodo: " + numPeriodo.ToString()) { DataSource = new APPClass.salud().dsReporteSaludParafiscales(idPeriodo.ToString()) };
            // Building the pages before the preview opens means the preview shows the finished
            // document.
            reporte.CreateDocument();
            new ReportPrintTool(reporte).ShowPreview();
        }

        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            base.Close();
        }
    }
}
