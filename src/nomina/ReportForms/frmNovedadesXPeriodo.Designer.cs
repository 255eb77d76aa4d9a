namespace Nomina.ReportForms
{
    partial class frmNovedadesXPeriodo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNovedadesXPeriodo));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnImprimir = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.chAcumulado = new System.Windows.Forms.CheckBox();
            this.chEmpleados = new System.Windows.Forms.CheckBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridNovedades = new DevExpress.XtraGrid.GridControl();
            this.gvNovedades = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.novedad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridPeriodos = new DevExpress.XtraGrid.GridControl();
            this.gvPeriodos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fecha_inicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fecha_final = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridNovedades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNovedades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1039, 381);
            this.splitContainerControl1.SplitterPosition = 154;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnImprimir,
            this.btnCerrar});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 154;
            this.navBarControl1.Size = new System.Drawing.Size(154, 381);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnImprimir),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCerrar)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Caption = "Imprimir";
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir.SmallImage")));
            this.btnImprimir.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnImprimir_LinkClicked);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCerrar.SmallImage")));
            this.btnCerrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.chAcumulado);
            this.groupControl3.Controls.Add(this.chEmpleados);
            this.groupControl3.Location = new System.Drawing.Point(10, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(381, 49);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Elementos para Mostrar";
            // 
            // chAcumulado
            // 
            this.chAcumulado.AutoSize = true;
            this.chAcumulado.Checked = true;
            this.chAcumulado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAcumulado.Location = new System.Drawing.Point(181, 24);
            this.chAcumulado.Name = "chAcumulado";
            this.chAcumulado.Size = new System.Drawing.Size(118, 17);
            this.chAcumulado.TabIndex = 1;
            this.chAcumulado.Text = "Acumulado General";
            this.chAcumulado.UseVisualStyleBackColor = true;
            // 
            // chEmpleados
            // 
            this.chEmpleados.AutoSize = true;
            this.chEmpleados.Location = new System.Drawing.Point(18, 24);
            this.chEmpleados.Name = "chEmpleados";
            this.chEmpleados.Size = new System.Drawing.Size(146, 17);
            this.chEmpleados.TabIndex = 0;
            this.chEmpleados.Text = "Acumulado por Empleado";
            this.chEmpleados.UseVisualStyleBackColor = true;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.gridNovedades);
            this.groupControl2.Location = new System.Drawing.Point(395, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(461, 357);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Seleccione Novedad(es)";
            // 
            // gridNovedades
            // 
            this.gridNovedades.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridNovedades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNovedades.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridNovedades.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridNovedades.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridNovedades.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridNovedades.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridNovedades.Location = new System.Drawing.Point(2, 21);
            this.gridNovedades.MainView = this.gvNovedades;
            this.gridNovedades.Name = "gridNovedades";
            this.gridNovedades.Size = new System.Drawing.Size(457, 334);
            this.gridNovedades.TabIndex = 1;
            this.gridNovedades.UseEmbeddedNavigator = true;
            this.gridNovedades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNovedades});
            // 
            // gvNovedades
            // 
            this.gvNovedades.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idConcepto,
            this.novedad,
            this.tipo});
            this.gvNovedades.GridControl = this.gridNovedades;
            this.gvNovedades.Name = "gvNovedades";
            this.gvNovedades.OptionsSelection.MultiSelect = true;
            this.gvNovedades.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvNovedades.OptionsView.ShowAutoFilterRow = true;
            this.gvNovedades.OptionsView.ShowGroupPanel = false;
            // 
            // idConcepto
            // 
            this.idConcepto.Caption = "ID";
            this.idConcepto.FieldName = "id";
            this.idConcepto.Name = "idConcepto";
            this.idConcepto.Width = 38;
            // 
            // novedad
            // 
            this.novedad.Caption = "Novedad";
            this.novedad.FieldName = "novedad";
            this.novedad.Name = "novedad";
            this.novedad.Visible = true;
            this.novedad.VisibleIndex = 2;
            this.novedad.Width = 306;
            // 
            // tipo
            // 
            this.tipo.Caption = "Tipo";
            this.tipo.FieldName = "tipo";
            this.tipo.Name = "tipo";
            this.tipo.OptionsColumn.ReadOnly = true;
            this.tipo.Visible = true;
            this.tipo.VisibleIndex = 1;
            this.tipo.Width = 88;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl1.Controls.Add(this.gridPeriodos);
            this.groupControl1.Location = new System.Drawing.Point(10, 67);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(381, 300);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Seleccione Periodo(s)";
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
            this.gridPeriodos.Size = new System.Drawing.Size(377, 277);
            this.gridPeriodos.TabIndex = 0;
            this.gridPeriodos.UseEmbeddedNavigator = true;
            this.gridPeriodos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPeriodos});
            // 
            // gvPeriodos
            // 
            this.gvPeriodos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.mes,
            this.periodo,
            this.fecha_inicial,
            this.fecha_final});
            this.gvPeriodos.GridControl = this.gridPeriodos;
            this.gvPeriodos.Name = "gvPeriodos";
            this.gvPeriodos.OptionsSelection.MultiSelect = true;
            this.gvPeriodos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPeriodos.OptionsView.ShowGroupPanel = false;
            // 
            // id
            // 
            this.id.Caption = "ID";
            this.id.FieldName = "id";
            this.id.Name = "id";
            this.id.Width = 35;
            // 
            // mes
            // 
            this.mes.Caption = "Mes";
            this.mes.FieldName = "mes";
            this.mes.Name = "mes";
            this.mes.Visible = true;
            this.mes.VisibleIndex = 1;
            this.mes.Width = 38;
            // 
            // periodo
            // 
            this.periodo.Caption = "Periodo";
            this.periodo.FieldName = "periodo";
            this.periodo.Name = "periodo";
            this.periodo.Visible = true;
            this.periodo.VisibleIndex = 2;
            // 
            // fecha_inicial
            // 
            this.fecha_inicial.Caption = "Fecha Inicial";
            this.fecha_inicial.FieldName = "fecha_inicial";
            this.fecha_inicial.Name = "fecha_inicial";
            this.fecha_inicial.Visible = true;
            this.fecha_inicial.VisibleIndex = 3;
            this.fecha_inicial.Width = 71;
            // 
            // fecha_final
            // 
            this.fecha_final.Caption = "Fecha Final";
            this.fecha_final.FieldName = "fecha_final";
            this.fecha_final.Name = "fecha_final";
            this.fecha_final.Visible = true;
            this.fecha_final.VisibleIndex = 4;
            this.fecha_final.Width = 71;
            // 
            // frmNovedadesXPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 381);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmNovedadesXPeriodo";
            this.Text = "Novedades por Periodo";
            this.Load += new System.EventHandler(this.rptNovedadesXPeriodo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridNovedades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNovedades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem btnImprimir;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridPeriodos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPeriodos;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn fecha_inicial;
        private DevExpress.XtraGrid.Columns.GridColumn fecha_final;
        private DevExpress.XtraGrid.GridControl gridNovedades;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNovedades;
        private DevExpress.XtraGrid.Columns.GridColumn idConcepto;
        private DevExpress.XtraGrid.Columns.GridColumn novedad;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.CheckBox chAcumulado;
        private System.Windows.Forms.CheckBox chEmpleados;
        private DevExpress.XtraGrid.Columns.GridColumn mes;
        private DevExpress.XtraGrid.Columns.GridColumn tipo;
        private DevExpress.XtraGrid.Columns.GridColumn periodo;
    }
}
