namespace Nomina.ReportForms
{
    partial class frmReportePrenomina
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportePrenomina));
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvCentros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCentros = new DevExpress.XtraGrid.GridControl();
            this.groupCostos = new DevExpress.XtraEditors.GroupControl();
            this.chCentros = new DevExpress.XtraEditors.CheckEdit();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnImprimir = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCentros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCentros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCostos)).BeginInit();
            this.groupCostos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // gvCentros
            // 
            this.gvCentros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.nombre});
            this.gvCentros.GridControl = this.gridCentros;
            this.gvCentros.Name = "gvCentros";
            this.gvCentros.OptionsBehavior.Editable = false;
            this.gvCentros.OptionsSelection.MultiSelect = true;
            this.gvCentros.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvCentros.OptionsView.ShowGroupPanel = false;
            // 
            // nombre
            // 
            this.nombre.Caption = "Nombre";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 1;
            // 
            // gridCentros
            // 
            this.gridCentros.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridCentros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCentros.Location = new System.Drawing.Point(2, 20);
            this.gridCentros.MainView = this.gvCentros;
            this.gridCentros.Name = "gridCentros";
            this.gridCentros.Size = new System.Drawing.Size(400, 196);
            this.gridCentros.TabIndex = 0;
            this.gridCentros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCentros});
            // 
            // groupCostos
            // 
            this.groupCostos.Controls.Add(this.gridCentros);
            this.groupCostos.Enabled = false;
            this.groupCostos.Location = new System.Drawing.Point(185, 37);
            this.groupCostos.Name = "groupCostos";
            this.groupCostos.Size = new System.Drawing.Size(404, 218);
            this.groupCostos.TabIndex = 12;
            this.groupCostos.Text = "Centros de Costos";
            // 
            // chCentros
            // 
            this.chCentros.Location = new System.Drawing.Point(183, 12);
            this.chCentros.Name = "chCentros";
            this.chCentros.Properties.Caption = "Seleccionar Centros de Costo";
            this.chCentros.Size = new System.Drawing.Size(403, 19);
            this.chCentros.TabIndex = 11;
            this.chCentros.CheckedChanged += new System.EventHandler(this.chCentros_CheckedChanged);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCerrar.SmallImage")));
            this.btnCerrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Caption = "Imprimir";
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnImprimir.SmallImage")));
            this.btnImprimir.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnImprimir_LinkClicked);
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
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnImprimir,
            this.btnCerrar});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 177;
            this.navBarControl1.Size = new System.Drawing.Size(177, 268);
            this.navBarControl1.TabIndex = 10;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // frmReportePrenomina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 268);
            this.Controls.Add(this.groupCostos);
            this.Controls.Add(this.chCentros);
            this.Controls.Add(this.navBarControl1);
            this.Name = "frmReportePrenomina";
            this.Text = "Imprimir Prenomina";
            this.Load += new System.EventHandler(this.frmReportePrenomina_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCentros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCentros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCostos)).EndInit();
            this.groupCostos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.GroupControl groupCostos;
        private DevExpress.XtraGrid.GridControl gridCentros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCentros;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn nombre;
        private DevExpress.XtraEditors.CheckEdit chCentros;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem btnImprimir;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;
    }
}
