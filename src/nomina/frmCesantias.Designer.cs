namespace Nomina
{
	partial class frmCesantias
    {
           /// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#region Windows Forms Designer generated code
        
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridCesantias = new DevExpress.XtraGrid.GridControl();
            this.gvCesantias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.direccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.telefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teMayuscula = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCesantias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCesantias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMayuscula)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCesantias
            // 
            this.gridCesantias.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridCesantias.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridCesantias.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCesantias.Location = new System.Drawing.Point(0, 0);
            this.gridCesantias.MainView = this.gvCesantias;
            this.gridCesantias.Name = "gridCesantias";
            this.gridCesantias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.teMayuscula});
            this.gridCesantias.Size = new System.Drawing.Size(883, 352);
            this.gridCesantias.TabIndex = 2;
            this.gridCesantias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCesantias});
            // 
            // gvCesantias
            // 
            this.gvCesantias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nit,
            this.nombre,
            this.direccion,
            this.telefono,
            this.id});
            this.gvCesantias.GridControl = this.gridCesantias;
            this.gvCesantias.Name = "gvCesantias";
            this.gvCesantias.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvCesantias.OptionsView.ShowAutoFilterRow = true;
            this.gvCesantias.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvCesantias_ValidateRow);
            this.gvCesantias.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvCesantias_RowUpdated);
            this.gvCesantias.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvCesantias_KeyDown);
            // 
            // nit
            // 
            this.nit.Caption = "NIT";
            this.nit.FieldName = "nit";
            this.nit.Name = "nit";
            this.nit.Visible = true;
            this.nit.VisibleIndex = 0;
            this.nit.Width = 124;
            // 
            // nombre
            // 
            this.nombre.Caption = "Nombre EPS";
            this.nombre.ColumnEdit = this.teMayuscula;
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 1;
            this.nombre.Width = 394;
            // 
            // direccion
            // 
            this.direccion.Caption = "DIRECCION";
            this.direccion.ColumnEdit = this.teMayuscula;
            this.direccion.FieldName = "direccion";
            this.direccion.Name = "direccion";
            this.direccion.Visible = true;
            this.direccion.VisibleIndex = 2;
            this.direccion.Width = 269;
            // 
            // telefono
            // 
            this.telefono.Caption = "TELEFONO";
            this.telefono.FieldName = "telefono";
            this.telefono.Name = "telefono";
            this.telefono.Visible = true;
            this.telefono.VisibleIndex = 3;
            this.telefono.Width = 275;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // teMayuscula
            // 
            this.teMayuscula.AutoHeight = false;
            this.teMayuscula.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teMayuscula.Name = "teMayuscula";
            // 
            // frmCesantias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 352);
            this.Controls.Add(this.gridCesantias);
            this.Name = "frmCesantias";
            this.Text = "Cesantias";
            this.Load += new System.EventHandler(this.frmCesantias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCesantias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCesantias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMayuscula)).EndInit();
            this.ResumeLayout(false);

		}


        #endregion
        
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        private DevExpress.XtraGrid.GridControl gridCesantias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCesantias;
        private DevExpress.XtraGrid.Columns.GridColumn nit;
        private DevExpress.XtraGrid.Columns.GridColumn nombre;
        private DevExpress.XtraGrid.Columns.GridColumn direccion;
        private DevExpress.XtraGrid.Columns.GridColumn telefono;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teMayuscula;       
	}
}
