namespace Nomina.ReportForms
{
    partial class frmRiesgosProfesionales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRiesgosProfesionales));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnGenerar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbMes = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.nAnio = new System.Windows.Forms.NumericUpDown();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridEmpleados = new DevExpress.XtraGrid.GridControl();
            this.gvEmpleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.centro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).BeginInit();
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
            this.btnCerrar});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 182;
            this.navBarControl1.Size = new System.Drawing.Size(182, 502);
            this.navBarControl1.TabIndex = 2;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnGenerar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCerrar)});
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
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbMes);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.nAnio);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.gridEmpleados);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(182, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(812, 502);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Seleccione Periodo";
            // 
            // cmbMes
            // 
            this.cmbMes.Location = new System.Drawing.Point(155, 21);
            this.cmbMes.Name = "cmbMesInicial";
            this.cmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("mes", 10, "Mes"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nombre_mes", "Nombre")});
            this.cmbMes.Size = new System.Drawing.Size(110, 20);
            this.cmbMes.TabIndex = 14;
            this.cmbMes.EditValueChanged += new System.EventHandler(this.cmbMesInicial_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Año:";
            // 
            // nAnio
            // 
            this.nAnio.Location = new System.Drawing.Point(40, 24);
            this.nAnio.Name = "nAnioInicial";
            this.nAnio.Size = new System.Drawing.Size(72, 21);
            this.nAnio.TabIndex = 11;
            this.nAnio.ValueChanged += new System.EventHandler(this.nAnioInicial_ValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(126, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(23, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Mes:";
            // 
            // gridEmpleados
            // 
            this.gridEmpleados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEmpleados.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridEmpleados.Location = new System.Drawing.Point(2, 51);
            this.gridEmpleados.MainView = this.gvEmpleados;
            this.gridEmpleados.Name = "gridEmpleados";
            this.gridEmpleados.Size = new System.Drawing.Size(808, 449);
            this.gridEmpleados.TabIndex = 0;
            this.gridEmpleados.UseEmbeddedNavigator = true;
            this.gridEmpleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpleados});
            // 
            // gvEmpleados
            // 
            this.gvEmpleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.centro,
            this.codigo,
            this.nombres});
            this.gvEmpleados.GridControl = this.gridEmpleados;
            this.gvEmpleados.Name = "gvEmpleados";
            this.gvEmpleados.OptionsBehavior.Editable = false;
            this.gvEmpleados.OptionsSelection.MultiSelect = true;
            this.gvEmpleados.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvEmpleados.OptionsView.ShowAutoFilterRow = true;
            this.gvEmpleados.OptionsView.ShowGroupPanel = false;
            // 
            // centro
            // 
            this.centro.Caption = "Centro";
            this.centro.FieldName = "centro";
            this.centro.Name = "centro";
            this.centro.Visible = true;
            this.centro.VisibleIndex = 1;
            this.centro.Width = 155;
            // 
            // nombres
            // 
            this.nombres.Caption = "Nombre";
            this.nombres.FieldName = "nombres";
            this.nombres.Name = "nombres";
            this.nombres.Visible = true;
            this.nombres.VisibleIndex = 3;
            this.nombres.Width = 438;
            // 
            // codigo
            // 
            this.codigo.Caption = "Código";
            this.codigo.FieldName = "codigo";
            this.codigo.Name = "codigo";
            this.codigo.Visible = true;
            this.codigo.VisibleIndex = 2;
            this.codigo.Width = 119;
            // 
            // frmRiesgosProfesionales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 502);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.navBarControl1);
            this.Name = "frmRiesgosProfesionales";
            this.Text = "Reporte Riesgos Profesionales";
            this.Load += new System.EventHandler(this.frmRiesgosProfesionales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem btnGenerar;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridEmpleados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpleados;
        private DevExpress.XtraEditors.LookUpEdit cmbMes;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.NumericUpDown nAnio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn centro;
        private DevExpress.XtraGrid.Columns.GridColumn codigo;
        private DevExpress.XtraGrid.Columns.GridColumn nombres;


    }
}
