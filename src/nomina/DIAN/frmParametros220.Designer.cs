namespace Nomina.DIAN
{
    partial class frmParametros220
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
            this.lblInstrucciones = new DevExpress.XtraEditors.LabelControl();
            this.gridConceptos = new DevExpress.XtraGrid.GridControl();
            this.gvConceptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.casilla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luCasillas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCasillas)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInstrucciones
            // 
            this.lblInstrucciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInstrucciones.Name = "lblInstrucciones";
            this.lblInstrucciones.Padding = new System.Windows.Forms.Padding(6);
            this.lblInstrucciones.Size = new System.Drawing.Size(784, 28);
            this.lblInstrucciones.Text = "Casilla del certificado en que suma cada concepto (vacía: el concepto no sale en el certificado).";
            // 
            // gridConceptos
            // 
            this.gridConceptos.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridConceptos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConceptos.Location = new System.Drawing.Point(0, 28);
            this.gridConceptos.MainView = this.gvConceptos;
            this.gridConceptos.Name = "gridConceptos";
            this.gridConceptos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luCasillas});
            this.gridConceptos.Size = new System.Drawing.Size(784, 433);
            this.gridConceptos.TabIndex = 0;
            this.gridConceptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConceptos});
            // 
            // gvConceptos
            // 
            this.gvConceptos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.nombre,
            this.tipo,
            this.casilla});
            this.gvConceptos.GridControl = this.gridConceptos;
            this.gvConceptos.Name = "gvConceptos";
            this.gvConceptos.OptionsView.ShowGroupPanel = false;
            this.gvConceptos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvConceptos_CellValueChanged);
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // nombre
            // 
            this.nombre.Caption = "Concepto";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.OptionsColumn.ReadOnly = true;
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 0;
            this.nombre.Width = 260;
            // 
            // tipo
            // 
            this.tipo.Caption = "Tipo";
            this.tipo.FieldName = "tipo";
            this.tipo.Name = "tipo";
            this.tipo.OptionsColumn.ReadOnly = true;
            this.tipo.Visible = true;
            this.tipo.VisibleIndex = 1;
            this.tipo.Width = 100;
            // 
            // casilla
            // 
            this.casilla.Caption = "Casilla del Formato 220";
            this.casilla.ColumnEdit = this.luCasillas;
            this.casilla.FieldName = "casilla";
            this.casilla.Name = "casilla";
            this.casilla.Visible = true;
            this.casilla.VisibleIndex = 2;
            this.casilla.Width = 400;
            // 
            // luCasillas
            // 
            this.luCasillas.AutoHeight = false;
            this.luCasillas.DisplayMember = "descripcion";
            this.luCasillas.Name = "luCasillas";
            this.luCasillas.ValueMember = "casilla";
            // 
            // frmParametros220
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.gridConceptos);
            this.Controls.Add(this.lblInstrucciones);
            this.Name = "frmParametros220";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agrupación de Conceptos - Formato 220";
            this.Load += new System.EventHandler(this.frmParametros220_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCasillas)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblInstrucciones;
        private DevExpress.XtraGrid.GridControl gridConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConceptos;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn nombre;
        private DevExpress.XtraGrid.Columns.GridColumn tipo;
        private DevExpress.XtraGrid.Columns.GridColumn casilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luCasillas;
    }
}
