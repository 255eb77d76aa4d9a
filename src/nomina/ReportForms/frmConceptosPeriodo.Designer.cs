namespace Nomina.ReportForms
{
    partial class frmConceptosPeriodo
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem btnGenerar;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConceptos;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn alias;
        private DevExpress.XtraGrid.Columns.GridColumn pasivo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridPeriodos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPeriodos;
        private DevExpress.XtraGrid.Columns.GridColumn id_periodo;
        private DevExpress.XtraGrid.Columns.GridColumn nombremes;
        private DevExpress.XtraGrid.Columns.GridColumn anio;
        private DevExpress.XtraGrid.Columns.GridColumn periodo;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;

        #region Código generado por el Diseñador de Windows Forms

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConceptosPeriodo));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridConceptos = new DevExpress.XtraGrid.GridControl();
            this.gvConceptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.alias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pasivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnGenerar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridPeriodos = new DevExpress.XtraGrid.GridControl();
            this.gvPeriodos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id_periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombremes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.anio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(967, 435);
            this.splitContainerControl1.SplitterPosition = 704;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridConceptos);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(162, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(542, 435);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Seleccione Concepto(s):";
            // 
            // gridConceptos
            // 
            this.gridConceptos.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridConceptos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConceptos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridConceptos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridConceptos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridConceptos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridConceptos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridConceptos.Location = new System.Drawing.Point(2, 21);
            this.gridConceptos.MainView = this.gvConceptos;
            this.gridConceptos.Name = "gridConceptos";
            this.gridConceptos.Size = new System.Drawing.Size(538, 412);
            this.gridConceptos.TabIndex = 2;
            this.gridConceptos.UseEmbeddedNavigator = true;
            this.gridConceptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConceptos});
            // 
            // gvConceptos
            // 
            this.gvConceptos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.alias,
            this.pasivo});
            this.gvConceptos.GridControl = this.gridConceptos;
            this.gvConceptos.Name = "gvConceptos";
            this.gvConceptos.OptionsSelection.MultiSelect = true;
            this.gvConceptos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvConceptos.OptionsView.ShowAutoFilterRow = true;
            this.gvConceptos.OptionsView.ShowGroupPanel = false;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // alias
            // 
            this.alias.Caption = "Concepto";
            this.alias.FieldName = "alias";
            this.alias.Name = "alias";
            this.alias.Visible = true;
            this.alias.VisibleIndex = 1;
            this.alias.Width = 295;
            // 
            // pasivo
            // 
            this.pasivo.Caption = "Pasivo";
            this.pasivo.FieldName = "pasivo";
            this.pasivo.Name = "pasivo";
            this.pasivo.Visible = true;
            this.pasivo.VisibleIndex = 2;
            this.pasivo.Width = 133;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnGenerar,
            this.btnCerrar});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 162;
            this.navBarControl1.Size = new System.Drawing.Size(162, 435);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.Add(this.btnGenerar);
            this.navBarGroup1.ItemLinks.Add(this.btnCerrar);
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btnGenerar
            // 
            this.btnGenerar.Caption = "Generar Reporte";
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnGenerar.SmallImage")));
            this.btnGenerar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnGenerar_LinkClicked);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCerrar.SmallImage")));
            this.btnCerrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridPeriodos);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(251, 435);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Seleccione Periodo(s):";
            // 
            // gridPeriodos
            // 
            this.gridPeriodos.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridPeriodos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridPeriodos.Location = new System.Drawing.Point(2, 21);
            this.gridPeriodos.MainView = this.gvPeriodos;
            this.gridPeriodos.Name = "gridPeriodos";
            this.gridPeriodos.Size = new System.Drawing.Size(247, 412);
            this.gridPeriodos.TabIndex = 3;
            this.gridPeriodos.UseEmbeddedNavigator = true;
            this.gridPeriodos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPeriodos});
            // 
            // gvPeriodos
            // 
            this.gvPeriodos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id_periodo,
            this.nombremes,
            this.anio,
            this.periodo});
            this.gvPeriodos.GridControl = this.gridPeriodos;
            this.gvPeriodos.Name = "gvPeriodos";
            this.gvPeriodos.OptionsSelection.MultiSelect = true;
            this.gvPeriodos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPeriodos.OptionsView.ShowAutoFilterRow = true;
            this.gvPeriodos.OptionsView.ShowGroupPanel = false;
            // 
            // id_periodo
            // 
            this.id_periodo.Caption = "id";
            this.id_periodo.FieldName = "id";
            this.id_periodo.Name = "id_periodo";
            // 
            // nombremes
            // 
            this.nombremes.Caption = "Mes";
            this.nombremes.FieldName = "nombremes";
            this.nombremes.Name = "nombremes";
            this.nombremes.Visible = true;
            this.nombremes.VisibleIndex = 1;
            this.nombremes.Width = 115;
            // 
            // anio
            // 
            this.anio.Caption = "Año";
            this.anio.FieldName = "anio";
            this.anio.Name = "anio";
            this.anio.Visible = true;
            this.anio.VisibleIndex = 2;
            this.anio.Width = 40;
            // 
            // periodo
            // 
            this.periodo.Caption = "Periodo";
            this.periodo.FieldName = "periodo";
            this.periodo.Name = "periodo";
            this.periodo.Visible = true;
            this.periodo.VisibleIndex = 3;
            this.periodo.Width = 46;
            // 
            // frmConceptosPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 435);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "frmConceptosPeriodo";
            this.Text = "Resumen de Conceptos por Periodo";
            this.Load += new System.EventHandler(this.frmConceptosPeriodo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
