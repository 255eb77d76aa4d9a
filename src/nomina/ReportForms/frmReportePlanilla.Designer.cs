namespace Nomina.ReportForms
{
    partial class frmReportePlanilla
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportePlanilla));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnGenerar = new DevExpress.XtraBars.BarButtonItem();
            this.btnDetener = new DevExpress.XtraBars.BarButtonItem();
            this.btnCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.swDevengados = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.swDeducidos = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridPeriodos = new DevExpress.XtraGrid.GridControl();
            this.gvPeriodos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombreMes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fecha_inicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fecha_final = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnGenerar,
            this.btnDetener,
            this.btnCerrar,
            this.barEditItem1,
            this.swDevengados,
            this.swDeducidos});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 10;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.OfficeUniversal;
            this.ribbonControl1.Size = new System.Drawing.Size(902, 72);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Caption = "Generar";
            this.btnGenerar.Glyph = global::Nomina.Properties.Resources.player_play;
            this.btnGenerar.Id = 1;
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGenerar_ItemClick);
            // 
            // btnDetener
            // 
            this.btnDetener.Caption = "Detener";
            this.btnDetener.Enabled = false;
            this.btnDetener.Glyph = global::Nomina.Properties.Resources.player_stop;
            this.btnDetener.Id = 2;
            this.btnDetener.Name = "btnDetener";
            this.btnDetener.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetener_ItemClick);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCerrar.Glyph")));
            this.btnCerrar.Id = 3;
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCerrar_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Generando Planilla";
            this.barEditItem1.Edit = this.repositoryItemProgressBar1;
            this.barEditItem1.Glyph = global::Nomina.Properties.Resources.player_play;
            this.barEditItem1.Id = 4;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 150;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // swDevengados
            // 
            this.swDevengados.Caption = "Devengados";
            this.swDevengados.Checked = true;
            this.swDevengados.Id = 5;
            this.swDevengados.Name = "swDevengados";
            // 
            // swDeducidos
            // 
            this.swDeducidos.Caption = "Deducidos";
            this.swDeducidos.Checked = true;
            this.swDeducidos.Id = 9;
            this.swDeducidos.Name = "swDeducidos";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Generación Planilla";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.swDevengados);
            this.ribbonPageGroup1.ItemLinks.Add(this.swDeducidos);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGenerar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDetener);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCerrar);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Opciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barEditItem1);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 427);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(902, 28);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridPeriodos);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 72);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(902, 355);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Seleccione Periodos";
            // 
            // gridPeriodos
            // 
            this.gridPeriodos.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridPeriodos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPeriodos.Location = new System.Drawing.Point(2, 21);
            this.gridPeriodos.MainView = this.gvPeriodos;
            this.gridPeriodos.MenuManager = this.ribbonControl1;
            this.gridPeriodos.Name = "gridPeriodos";
            this.gridPeriodos.Size = new System.Drawing.Size(898, 332);
            this.gridPeriodos.TabIndex = 0;
            this.gridPeriodos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPeriodos});
            // 
            // gvPeriodos
            // 
            this.gvPeriodos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.mes,
            this.nombreMes,
            this.periodo,
            this.fecha_inicial,
            this.fecha_final});
            this.gvPeriodos.GridControl = this.gridPeriodos;
            this.gvPeriodos.Name = "gvPeriodos";
            this.gvPeriodos.OptionsBehavior.Editable = false;
            this.gvPeriodos.OptionsSelection.MultiSelect = true;
            this.gvPeriodos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPeriodos.OptionsView.ShowAutoFilterRow = true;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // mes
            // 
            this.mes.Caption = "MES";
            this.mes.FieldName = "mes";
            this.mes.Name = "mes";
            this.mes.Visible = true;
            this.mes.VisibleIndex = 1;
            this.mes.Width = 41;
            // 
            // nombreMes
            // 
            this.nombreMes.Caption = "NOM. MES";
            this.nombreMes.FieldName = "nombremes";
            this.nombreMes.Name = "nombreMes";
            this.nombreMes.Visible = true;
            this.nombreMes.VisibleIndex = 2;
            this.nombreMes.Width = 112;
            // 
            // periodo
            // 
            this.periodo.Caption = "PERIODO";
            this.periodo.FieldName = "periodo";
            this.periodo.Name = "periodo";
            this.periodo.Visible = true;
            this.periodo.VisibleIndex = 3;
            this.periodo.Width = 87;
            // 
            // fecha_inicial
            // 
            this.fecha_inicial.Caption = "FECHA INICIAL";
            this.fecha_inicial.FieldName = "fecha_inicial";
            this.fecha_inicial.Name = "fecha_inicial";
            this.fecha_inicial.Visible = true;
            this.fecha_inicial.VisibleIndex = 4;
            this.fecha_inicial.Width = 250;
            // 
            // fecha_final
            // 
            this.fecha_final.Caption = "FECHA FINAL";
            this.fecha_final.FieldName = "fecha_final";
            this.fecha_final.Name = "fecha_final";
            this.fecha_final.Visible = true;
            this.fecha_final.VisibleIndex = 5;
            this.fecha_final.Width = 314;
            // 
            // frmReportePlanilla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 455);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "frmReportePlanilla";
            this.Text = "Generar Planilla";
            this.Load += new System.EventHandler(this.frmReportePlanilla_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnGenerar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnDetener;
        private DevExpress.XtraBars.BarButtonItem btnCerrar;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarToggleSwitchItem swDevengados;
        private DevExpress.XtraBars.BarToggleSwitchItem swDeducidos;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridPeriodos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPeriodos;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn mes;
        private DevExpress.XtraGrid.Columns.GridColumn nombreMes;
        private DevExpress.XtraGrid.Columns.GridColumn periodo;
        private DevExpress.XtraGrid.Columns.GridColumn fecha_inicial;
        private DevExpress.XtraGrid.Columns.GridColumn fecha_final;
    }
}
