namespace Nomina
{
    partial class frmPension
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridPension = new DevExpress.XtraGrid.GridControl();
            this.gvPension = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.direccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.telefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teMayuscula = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMayuscula)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPension
            // 
            this.gridPension.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridPension.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridPension.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridPension.Location = new System.Drawing.Point(0, 0);
            this.gridPension.MainView = this.gvPension;
            this.gridPension.Name = "gridPension";
            this.gridPension.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.teMayuscula});
            this.gridPension.Size = new System.Drawing.Size(845, 409);
            this.gridPension.TabIndex = 1;
            this.gridPension.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPension});
            // 
            // gvPension
            // 
            this.gvPension.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nit,
            this.nombre,
            this.direccion,
            this.telefono,
            this.id});
            this.gvPension.GridControl = this.gridPension;
            this.gvPension.Name = "gvPension";
            this.gvPension.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvPension.OptionsView.ShowAutoFilterRow = true;
            this.gvPension.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvPension_ValidateRow);
            this.gvPension.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvPension_RowUpdated);
            this.gvPension.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPension_KeyDown);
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
            // frmPension
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 409);
            this.Controls.Add(this.gridPension);
            this.Name = "frmPension";
            this.Text = "Fondos de Pension";
            this.Load += new System.EventHandler(this.frmPension_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridPension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMayuscula)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridPension;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPension;
        private DevExpress.XtraGrid.Columns.GridColumn nit;
        private DevExpress.XtraGrid.Columns.GridColumn nombre;
        private DevExpress.XtraGrid.Columns.GridColumn direccion;
        private DevExpress.XtraGrid.Columns.GridColumn telefono;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teMayuscula;
    }
}
