namespace Nomina
{
    partial class frmPersonalizarDias
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalizarDias));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnAceptar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.gridDias = new DevExpress.XtraGrid.GridControl();
            this.gvDias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numdias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tedias = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedias)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnAceptar,
            this.navBarItem2});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 140;
            this.navBarControl1.Size = new System.Drawing.Size(140, 261);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnAceptar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Caption = "Aceptar";
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAceptar.SmallImage")));
            this.btnAceptar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAceptar_LinkClicked);
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "Cerrar";
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem2.SmallImage")));
            this.navBarItem2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem2_LinkClicked);
            // 
            // gridDias
            // 
            this.gridDias.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridDias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDias.Location = new System.Drawing.Point(140, 0);
            this.gridDias.MainView = this.gvDias;
            this.gridDias.Name = "gridDias";
            this.gridDias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.tedias});
            this.gridDias.Size = new System.Drawing.Size(341, 261);
            this.gridDias.TabIndex = 1;
            this.gridDias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDias});
            // 
            // gvDias
            // 
            this.gvDias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.nombre,
            this.numdias});
            this.gvDias.GridControl = this.gridDias;
            this.gvDias.Name = "gvDias";
            this.gvDias.OptionsView.ShowGroupPanel = false;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // nombre
            // 
            this.nombre.Caption = "Centro de Costo";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.OptionsColumn.ReadOnly = true;
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 0;
            this.nombre.Width = 256;
            // 
            // numdias
            // 
            this.numdias.Caption = "Dias";
            this.numdias.ColumnEdit = this.tedias;
            this.numdias.FieldName = "dias";
            this.numdias.Name = "numdias";
            this.numdias.Visible = true;
            this.numdias.VisibleIndex = 1;
            this.numdias.Width = 67;
            // 
            // tedias
            // 
            this.tedias.AutoHeight = false;
            this.tedias.Mask.EditMask = "[0-9][0-9]";
            this.tedias.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.tedias.Name = "tedias";
            // 
            // frmPersonalizarDias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 261);
            this.Controls.Add(this.gridDias);
            this.Controls.Add(this.navBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPersonalizarDias";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Personalizar Dias";
            this.Load += new System.EventHandler(this.frmPersonalizarDias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedias)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem btnAceptar;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraGrid.GridControl gridDias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDias;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn nombre;
        private DevExpress.XtraGrid.Columns.GridColumn numdias;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit tedias;
    }
}
