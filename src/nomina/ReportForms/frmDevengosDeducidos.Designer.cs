namespace Nomina.ReportForms
{
    partial class  frmDevengosDeducidos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevengosDeducidos));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnGenerar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnReporteExcel = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCancelar = new DevExpress.XtraNavBar.NavBarItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtTitulo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chLineal = new DevExpress.XtraEditors.CheckEdit();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.BarraProgreso = new System.Windows.Forms.ToolStripProgressBar();
            this.lblPorcentaje = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridexportar = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridEmpleados = new DevExpress.XtraGrid.GridControl();
            this.gvEmpleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre_completo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.activo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridPeriodos = new DevExpress.XtraGrid.GridControl();
            this.gvPeriodos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.anio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chCentros = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seCentros = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Nomina.WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chLineal.Properties)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridexportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnGenerar,
            this.btnCancelar,
            this.btnReporteExcel});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 191;
            this.navBarControl1.Size = new System.Drawing.Size(191, 406);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnGenerar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnReporteExcel),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCancelar)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btnGenerar
            // 
            this.btnGenerar.Caption = "Generar Reporte";
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnGenerar.SmallImage")));
            this.btnGenerar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnGenerar_LinkClicked);
            // 
            // btnReporteExcel
            // 
            this.btnReporteExcel.Caption = "Reporte Lineal en Excel";
            this.btnReporteExcel.Name = "btnReporteExcel";
            this.btnReporteExcel.SmallImage = global::Nomina.Properties.Resources.exelico;
            this.btnReporteExcel.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnReporteExcel_LinkClicked);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Caption = "Cancelar";
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCancelar.SmallImage")));
            this.btnCancelar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCancelar_LinkClicked);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtTitulo);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.chLineal);
            this.groupControl1.Controls.Add(this.statusStrip1);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.gridPeriodos);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.chCentros);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.seCentros);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(191, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(756, 406);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Parametros del Reporte";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Location = new System.Drawing.Point(277, 33);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(472, 20);
            this.txtTitulo.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(278, 19);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(266, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Reemplazar el Titulo del Reporte Lineal por el Siguiente:";
            // 
            // chLineal
            // 
            this.chLineal.EditValue = true;
            this.chLineal.Location = new System.Drawing.Point(4, 55);
            this.chLineal.Name = "chLineal";
            this.chLineal.Properties.Caption = "Reporte Lineal";
            this.chLineal.Size = new System.Drawing.Size(245, 19);
            this.chLineal.TabIndex = 8;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BarraProgreso,
            this.lblPorcentaje});
            this.statusStrip1.Location = new System.Drawing.Point(2, 382);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(752, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // BarraProgreso
            // 
            this.BarraProgreso.Name = "BarraProgreso";
            this.BarraProgreso.Size = new System.Drawing.Size(100, 16);
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Size = new System.Drawing.Size(16, 17);
            this.lblPorcentaje.Text = "...";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.gridexportar);
            this.groupControl2.Controls.Add(this.gridEmpleados);
            this.groupControl2.Location = new System.Drawing.Point(279, 58);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(472, 321);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "Empleados";
            // 
            // gridexportar
            // 
            this.gridexportar.Location = new System.Drawing.Point(18, 103);
            this.gridexportar.MainView = this.gridView1;
            this.gridexportar.Name = "gridexportar";
            this.gridexportar.Size = new System.Drawing.Size(272, 123);
            this.gridexportar.TabIndex = 8;
            this.gridexportar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridexportar.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridexportar;
            this.gridView1.Name = "gridView1";
            // 
            // gridEmpleados
            // 
            this.gridEmpleados.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridEmpleados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridEmpleados.Location = new System.Drawing.Point(2, 21);
            this.gridEmpleados.MainView = this.gvEmpleados;
            this.gridEmpleados.Name = "gridEmpleados";
            this.gridEmpleados.Size = new System.Drawing.Size(468, 298);
            this.gridEmpleados.TabIndex = 7;
            this.gridEmpleados.UseEmbeddedNavigator = true;
            this.gridEmpleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpleados});
            // 
            // gvEmpleados
            // 
            this.gvEmpleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.codigo,
            this.nombre_completo,
            this.activo});
            this.gvEmpleados.GridControl = this.gridEmpleados;
            this.gvEmpleados.Name = "gvEmpleados";
            this.gvEmpleados.OptionsBehavior.Editable = false;
            this.gvEmpleados.OptionsSelection.MultiSelect = true;
            this.gvEmpleados.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvEmpleados.OptionsView.ShowAutoFilterRow = true;
            this.gvEmpleados.OptionsView.ShowGroupPanel = false;
            // 
            // codigo
            // 
            this.codigo.Caption = "Codigo";
            this.codigo.FieldName = "codigo";
            this.codigo.Name = "codigo";
            this.codigo.Visible = true;
            this.codigo.VisibleIndex = 2;
            this.codigo.Width = 249;
            // 
            // nombre_completo
            // 
            this.nombre_completo.Caption = "Nombre";
            this.nombre_completo.FieldName = "nombre_completo";
            this.nombre_completo.Name = "nombre_completo";
            this.nombre_completo.Visible = true;
            this.nombre_completo.VisibleIndex = 3;
            this.nombre_completo.Width = 690;
            // 
            // activo
            // 
            this.activo.Caption = "Activo";
            this.activo.FieldName = "activo";
            this.activo.Name = "activo";
            this.activo.Visible = true;
            this.activo.VisibleIndex = 1;
            this.activo.Width = 61;
            // 
            // gridPeriodos
            // 
            this.gridPeriodos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridPeriodos.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridPeriodos.Location = new System.Drawing.Point(0, 111);
            this.gridPeriodos.MainView = this.gvPeriodos;
            this.gridPeriodos.Name = "gridPeriodos";
            this.gridPeriodos.Size = new System.Drawing.Size(266, 268);
            this.gridPeriodos.TabIndex = 5;
            this.gridPeriodos.UseEmbeddedNavigator = true;
            this.gridPeriodos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPeriodos});
            // 
            // gvPeriodos
            // 
            this.gvPeriodos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.periodo,
            this.mes,
            this.anio});
            this.gvPeriodos.GridControl = this.gridPeriodos;
            this.gvPeriodos.Name = "gvPeriodos";
            this.gvPeriodos.OptionsBehavior.Editable = false;
            this.gvPeriodos.OptionsSelection.MultiSelect = true;
            this.gvPeriodos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPeriodos.OptionsView.ShowGroupPanel = false;
            // 
            // periodo
            // 
            this.periodo.Caption = "Periodo";
            this.periodo.FieldName = "periodo";
            this.periodo.Name = "periodo";
            this.periodo.Visible = true;
            this.periodo.VisibleIndex = 1;
            this.periodo.Width = 53;
            // 
            // mes
            // 
            this.mes.Caption = "Mes";
            this.mes.FieldName = "mes";
            this.mes.Name = "mes";
            this.mes.Visible = true;
            this.mes.VisibleIndex = 2;
            this.mes.Width = 95;
            // 
            // anio
            // 
            this.anio.Caption = "Año";
            this.anio.FieldName = "anio";
            this.anio.Name = "anio";
            this.anio.Visible = true;
            this.anio.VisibleIndex = 3;
            this.anio.Width = 61;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 92);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(98, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Seleccione Periodos:";
            // 
            // chCentros
            // 
            this.chCentros.Location = new System.Drawing.Point(4, 72);
            this.chCentros.Name = "chCentros";
            this.chCentros.Properties.Caption = "Incluir todos los centros de costo";
            this.chCentros.Size = new System.Drawing.Size(245, 19);
            this.chCentros.TabIndex = 3;
            this.chCentros.CheckedChanged += new System.EventHandler(this.chCentros_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Centro de Costos";
            // 
            // seCentros
            // 
            this.seCentros.Location = new System.Drawing.Point(6, 33);
            this.seCentros.Name = "seCentros";
            this.seCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCentros.Properties.DisplayMember = "nombre";
            this.seCentros.Properties.ValueMember = "id";
            this.seCentros.Properties.View = this.searchLookUpEdit1View;
            this.seCentros.Size = new System.Drawing.Size(218, 20);
            this.seCentros.TabIndex = 1;
            this.seCentros.EditValueChanged += new System.EventHandler(this.seCentros_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.nombre});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // nombre
            // 
            this.nombre.Caption = "Centro";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 0;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // frmDevengosDeducidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 406);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.navBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDevengosDeducidos";
            this.Text = "Reporte Devengos y Deducidos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDevengosDeducidos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chLineal.Properties)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridexportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridPeriodos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPeriodos;
        private DevExpress.XtraGrid.Columns.GridColumn periodo;
        private DevExpress.XtraGrid.Columns.GridColumn mes;
        private DevExpress.XtraGrid.Columns.GridColumn anio;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chCentros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit seCentros;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn nombre;
        private DevExpress.XtraNavBar.NavBarItem btnGenerar;
        private DevExpress.XtraNavBar.NavBarItem btnCancelar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridEmpleados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpleados;
        private DevExpress.XtraGrid.Columns.GridColumn codigo;
        private DevExpress.XtraGrid.Columns.GridColumn nombre_completo;
        private DevExpress.XtraNavBar.NavBarItem btnReporteExcel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar BarraProgreso;
        private System.Windows.Forms.ToolStripStatusLabel lblPorcentaje;
        private DevExpress.XtraGrid.GridControl gridexportar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn activo;
        private DevExpress.XtraEditors.CheckEdit chLineal;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.TextEdit txtTitulo;
        private DevExpress.XtraEditors.LabelControl labelControl3;

    }
}
