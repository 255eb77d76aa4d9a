namespace Nomina
{
    partial class frmCargos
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridCargos = new DevExpress.XtraGrid.GridControl();
            this.tbl_cargosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvCargos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colsalario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teNumero = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_cargosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCargos
            // 
            this.gridCargos.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridCargos.DataSource = this.tbl_cargosBindingSource;
            this.gridCargos.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridCargos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCargos.Location = new System.Drawing.Point(0, 0);
            this.gridCargos.MainView = this.gvCargos;
            this.gridCargos.Name = "gridCargos";
            this.gridCargos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.teNumero});
            this.gridCargos.Size = new System.Drawing.Size(657, 261);
            this.gridCargos.TabIndex = 4;
            this.gridCargos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCargos});
            // 
            // tbl_cargosBindingSource
            // 
            this.tbl_cargosBindingSource.DataSource = typeof(APPClass.tbl_cargos);
            // 
            // gvCargos
            // 
            this.gvCargos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colnombre,
            this.colCodigo,
            this.colgrado,
            this.colsalario});
            this.gvCargos.GridControl = this.gridCargos;
            this.gvCargos.Name = "gvCargos";
            this.gvCargos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvCargos.OptionsView.ShowAutoFilterRow = true;
            this.gvCargos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvCargos_ValidateRow);
            this.gvCargos.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvCargos_RowUpdated);
            this.gvCargos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvCargos_KeyDown);
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            // 
            // colnombre
            // 
            this.colnombre.FieldName = "nombre";
            this.colnombre.Name = "colnombre";
            this.colnombre.Visible = true;
            this.colnombre.VisibleIndex = 1;
            this.colnombre.Width = 183;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colsalario
            // 
            this.colsalario.Caption = "Salario";
            this.colsalario.ColumnEdit = this.teNumero;
            this.colsalario.FieldName = "salario";
            this.colsalario.Name = "colsalario";
            this.colsalario.Visible = true;
            this.colsalario.VisibleIndex = 3;
            this.colsalario.Width = 188;
            // 
            // colgrado
            // 
            this.colgrado.Caption = "Grado";
            this.colgrado.FieldName = "grado";
            this.colgrado.Name = "colgrado";
            this.colgrado.Visible = true;
            this.colgrado.VisibleIndex = 2;
            this.colgrado.Width = 183;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Codigo";
            this.colCodigo.FieldName = "codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 85;
            // 
            // teNumero
            // 
            this.teNumero.AutoHeight = false;
            this.teNumero.Mask.EditMask = "n0";
            this.teNumero.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teNumero.Mask.UseMaskAsDisplayFormat = true;
            this.teNumero.Name = "teNumero";
            // 
            // frmCargos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 261);
            this.Controls.Add(this.gridCargos);
            this.Name = "frmCargos";
            this.Text = "Cargos en la Entidad";
            this.Load += new System.EventHandler(this.frmCargos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_cargosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridCargos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCargos;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colgrado;
        private DevExpress.XtraGrid.Columns.GridColumn colsalario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.BindingSource tbl_cargosBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teNumero;
    }
}
