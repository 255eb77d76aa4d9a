/*
 * Lets the user pick a payroll period and a set of cost centres, then builds and previews the
 * total payroll report for them. On load, LlenarControles fills the period lookup and the
 * cost-centre grid, then selects every grid row. The checkbox only unlocks the grid for manual
 * picking, and unchecking it selects all rows again. Choosing a period looks up its row in
 * dtPeriodos to show its dates. The print link collects the selected centre ids into ListaCentros,
 * then either feeds the period id and that list to APPClass.InformeTotal as the report data or
 * flags what is missing.
 */
namespace Nomina.ReportForms
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmInformeTotalNomina : XtraForm
    {
        /// <summary>
        /// Filled by LlenarControles and used both as the lookup's data source and for the date
        /// lookup in sePeriodos_EditValueChanged.
        /// </summary>
        private DataTable dtPeriodos;
        private IContainer components = null;
        private DXErrorProvider dxErrorProvider1;
        private GroupControl groupControl1;
        private Label lblPeriodo;
        /// <summary>
        /// Rebuilt from the grid selection on every print request, so it never carries ids over
        /// from an earlier click.
        /// </summary>
        private List<string> ListaCentros = new List<string>();
        private NavBarItem btnCerrar;
        private NavBarItem btnImprimir;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private LabelControl labelControl1;
        private SearchLookUpEdit sePeriodos;
        private GridView searchLookUpEdit1View;
        private GridColumn anio;
        private GridColumn mes;
        private GridColumn periodo;
        private GridColumn cerrado;
        private GridColumn fecha_inicial;
        private GridColumn fecha_final;
        private CheckEdit chCentros;
        private GroupControl groupCostos;
        private GridControl gridCentros;
        private GridView gvCentros;
        private GridColumn id;
        private GridColumn nombre;
        private GridColumn periodo_id;

        public frmInformeTotalNomina()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// When unchecked, all centres count: the grid is locked and every row is reselected so
        /// printing still sends each id.
        /// </summary>
        private void chCentros_CheckedChanged(object sender, EventArgs e)
        {
            this.groupCostos.Enabled = this.chCentros.Checked;
            if (!this.chCentros.Checked)
            {
                this.gvCentros.SelectAll();
            }
        }

        private void sePeriodos_EditValueChanged(object sender, EventArgs e)
        {
            if (this.sePeriodos.EditValue != null)
            {
                // EditValue holds the ValueMember "id", so for a value of 7 the filter is "id='7'"
                // and the first matching row supplies the dates.
                DataRow[] rowArray = this.dtPeriodos.Select("id='" + this.sePeriodos.EditValue.ToString() + "'");
                this.lblPeriodo.Text = "FECHA INICIAL: " + Convert.ToDateTime(rowArray[0]["fecha_inicial"]).ToString("dd/MM/yyyy") + " FECHA FINAL: " + Convert.ToDateTime(rowArray[0]["fecha_final"]).ToString("dd/MM/yyyy");
                this.lblPeriodo.Visible = true;
            }
            else
            {
                this.lblPeriodo.Visible = false;
            }
        }

        private void frmInformeTotalNomina_Load(object sender, EventArgs e)
        {
            this.LlenarControles();
        }

        /// <summary>
        /// Runs once from Load. Selecting every row here matches the starting state, where
        /// chCentros is unchecked and groupCostos is disabled.
        /// </summary>
        private void LlenarControles()
        {
            APPClass.Periodos periodos = new APPClass.Periodos();
            this.dtPeriodos = periodos.dtPeriodos;
            this.sePeriodos.Properties.DataSource = this.dtPeriodos;
            this.sePeriodos.Properties.ValueMember = "id";
            this.sePeriodos.Properties.DisplayMember = "seleccion";
            this.gridCentros.DataSource = new APPClass.costo().getDsCosto.Tables[0];
            this.gvCentros.SelectAll();
        }

        private void btnImprimir_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Clears any error flagged on an earlier failed click before validating again.
            this.dxErrorProvider1.ClearErrors();
            // Must run before the count check below, because ListaCentros is refreshed only here.
            this.getCentrosSeleccionados();
            if ((this.sePeriodos.EditValue != null) && (this.ListaCentros.Count > 0))
            {
                // The period id is parsed from the lookup's EditValue text, and the centre list is
                // passed as collected.
                Nomina.Reportes.rptInformeTotalNomina reporte = new Nomina.Reportes.rptInformeTotalNomina {
                    DataSource = new APPClass.InformeTotal(int.Parse(this.sePeriodos.EditValue.ToString()), this.ListaCentros).getInformeTotal()
                };
                reporte.CreateDocument();
                new DevExpress.XtraReports.UI.ReportPrintTool(reporte).ShowPreview();
            }
            else
            {
                // The two checks are independent, so a missing period and an empty centre
                // selection can both be reported on the same click.
                if (this.sePeriodos.EditValue == null)
                {
                    this.dxErrorProvider1.SetError(this.sePeriodos, "Seleccione un Periodo");
                }
                if (this.ListaCentros.Count == 0)
                {
                    MessageBox.Show("No ha seleccionado ningún centro de costos");
                }
            }
        }

        private void getCentrosSeleccionados()
        {
            this.ListaCentros.Clear();
            for (int i = 0; i < this.gvCentros.SelectedRowsCount; i++)
            {
                // Negative handles belong to group rows rather than data rows, so they carry no id
                // and are skipped.
                if (this.gvCentros.GetSelectedRows()[i] >= 0)
                {
                    // Reads the hidden "id" column, not the visible name, as the report filter
                    // needs ids.
                    this.ListaCentros.Add(this.gvCentros.GetRowCellValue(this.gvCentros.GetSelectedRows()[i], "id").ToString());
                }
            }
        }

        private void btnCerrar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, wires every event handler. It also sets groupCostos disabled, gives
        /// gvCentros checkbox multi-select, and leaves id columns hidden in both grids.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInformeTotalNomina));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sePeriodos = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.anio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cerrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fecha_inicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fecha_final = new DevExpress.XtraGrid.Columns.GridColumn();
            this.periodo_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnImprimir = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.chCentros = new DevExpress.XtraEditors.CheckEdit();
            this.groupCostos = new DevExpress.XtraEditors.GroupControl();
            this.gridCentros = new DevExpress.XtraGrid.GridControl();
            this.gvCentros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.sePeriodos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.navBarControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chCentros.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.groupCostos).BeginInit();
            this.groupCostos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridCentros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gvCentros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dxErrorProvider1).BeginInit();
            base.SuspendLayout();
            this.groupControl1.Controls.Add(this.lblPeriodo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.sePeriodos);
            this.groupControl1.Location = new System.Drawing.Point(0xb6, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(0x193, 0x3f);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Seleccione Periodo";
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Font = new System.Drawing.Font("Tahoma", 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPeriodo.Location = new System.Drawing.Point(0x5c, 0x31);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(0x24, 11);
            this.lblPeriodo.TabIndex = 2;
            this.lblPeriodo.Text = "label1";
            this.lblPeriodo.Visible = false;
            this.labelControl1.Location = new System.Drawing.Point(8, 0x1d);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Elija una Opción:";
            this.sePeriodos.Location = new System.Drawing.Point(0x5e, 0x1a);
            this.sePeriodos.Name = "sePeriodos";
            this.sePeriodos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.sePeriodos.Properties.View = this.searchLookUpEdit1View;
            this.sePeriodos.Size = new System.Drawing.Size(0x128, 20);
            this.sePeriodos.TabIndex = 0;
            this.sePeriodos.EditValueChanged += new System.EventHandler(this.sePeriodos_EditValueChanged);
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.anio, this.mes, this.periodo, this.cerrado, this.fecha_inicial, this.fecha_final, this.periodo_id });
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.anio.Caption = "AÑO";
            this.anio.FieldName = "anio";
            this.anio.Name = "anio";
            this.anio.Visible = true;
            this.anio.VisibleIndex = 0;
            this.anio.Width = 130;
            this.mes.Caption = "MES";
            this.mes.FieldName = "mes";
            this.mes.Name = "mes";
            this.mes.Visible = true;
            this.mes.VisibleIndex = 1;
            this.mes.Width = 0x6c;
            this.periodo.Caption = "PERIODO";
            this.periodo.FieldName = "periodo";
            this.periodo.Name = "periodo";
            this.periodo.Visible = true;
            this.periodo.VisibleIndex = 2;
            this.periodo.Width = 0x7d;
            this.cerrado.Caption = "CERRADO";
            this.cerrado.FieldName = "cerrado";
            this.cerrado.Name = "cerrado";
            this.cerrado.Visible = true;
            this.cerrado.VisibleIndex = 3;
            this.cerrado.Width = 0x7f;
            this.fecha_inicial.Caption = "FECHA INI";
            this.fecha_inicial.FieldName = "fecha_inicial";
            this.fecha_inicial.Name = "fecha_inicial";
            this.fecha_inicial.Visible = true;
            this.fecha_inicial.VisibleIndex = 4;
            this.fecha_inicial.Width = 0xc5;
            this.fecha_final.Caption = "FECHA FIN";
            this.fecha_final.FieldName = "fecha_final";
            this.fecha_final.Name = "fecha_final";
            this.fecha_final.Visible = true;
            this.fecha_final.VisibleIndex = 5;
            this.fecha_final.Width = 0x187;
            this.periodo_id.Caption = "id";
            this.periodo_id.FieldName = "id";
            this.periodo_id.Name = "periodo_id";
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1 });
            this.navBarControl1.Items.AddRange(new NavBarItem[] { this.btnImprimir, this.btnCerrar });
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 0xb1;
            this.navBarControl1.Size = new System.Drawing.Size(0xb1, 0x106);
            this.navBarControl1.TabIndex = 6;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new NavBarItemLink[] { new NavBarItemLink(this.btnImprimir), new NavBarItemLink(this.btnCerrar) });
            this.navBarGroup1.Name = "navBarGroup1";
            this.btnImprimir.Caption = "Imprimir";
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.SmallImage = (System.Drawing.Image)resources.GetObject("btnImprimir.SmallImage");
            this.btnImprimir.LinkClicked += new NavBarLinkEventHandler(this.btnImprimir_LinkClicked);
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.SmallImage = (System.Drawing.Image)resources.GetObject("btnCerrar.SmallImage");
            this.btnCerrar.LinkClicked += new NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            this.chCentros.Location = new System.Drawing.Point(0xb5, 0x4d);
            this.chCentros.Name = "chCentros";
            this.chCentros.Properties.Caption = "Seleccionar Centros de Costo";
            this.chCentros.Size = new System.Drawing.Size(0x193, 0x13);
            this.chCentros.TabIndex = 7;
            this.chCentros.CheckedChanged += new System.EventHandler(this.chCentros_CheckedChanged);
            this.groupCostos.Controls.Add(this.gridCentros);
            this.groupCostos.Enabled = false;
            this.groupCostos.Location = new System.Drawing.Point(0xb5, 0x63);
            this.groupCostos.Name = "groupCostos";
            this.groupCostos.Size = new System.Drawing.Size(0x194, 0x9c);
            this.groupCostos.TabIndex = 8;
            this.groupCostos.Text = "Centros de Costos";
            this.gridCentros.Cursor = Cursors.Default;
            this.gridCentros.Dock = DockStyle.Fill;
            this.gridCentros.Location = new System.Drawing.Point(2, 0x15);
            this.gridCentros.MainView = this.gvCentros;
            this.gridCentros.Name = "gridCentros";
            this.gridCentros.Size = new System.Drawing.Size(400, 0x85);
            this.gridCentros.TabIndex = 0;
            this.gridCentros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvCentros });
            this.gvCentros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.id, this.nombre });
            this.gvCentros.GridControl = this.gridCentros;
            this.gvCentros.Name = "gvCentros";
            this.gvCentros.OptionsBehavior.Editable = false;
            this.gvCentros.OptionsSelection.MultiSelect = true;
            this.gvCentros.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvCentros.OptionsView.ShowGroupPanel = false;
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            this.nombre.Caption = "Nombre";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 1;
            this.dxErrorProvider1.ContainerControl = this;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(590, 0x106);
            base.Controls.Add(this.groupCostos);
            base.Controls.Add(this.chCentros);
            base.Controls.Add(this.navBarControl1);
            base.Controls.Add(this.groupControl1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "frmInformeTotalNomina";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Informe Total Nomina";
            base.Load += new EventHandler(this.frmInformeTotalNomina_Load);
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.sePeriodos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.navBarControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chCentros.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.groupCostos).EndInit();
            this.groupCostos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridCentros).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gvCentros).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dxErrorProvider1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
