namespace Nomina
{
    partial class frmTablaUVT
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridInstrucciones = new DevExpress.XtraGrid.GridControl();
            this.gvInstrucciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.desde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numero = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.hasta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tarifa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.porcentaje = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.instruccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.texto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridUVT = new DevExpress.XtraGrid.GridControl();
            this.gvUVT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idUVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.anio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teAnio = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ValorUVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teValor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstrucciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInstrucciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.porcentaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.texto)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUVT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUVT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAnio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teValor)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(939, 423);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gridInstrucciones);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(931, 397);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Tabla de Instrucciones";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridInstrucciones
            // 
            this.gridInstrucciones.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridInstrucciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInstrucciones.Location = new System.Drawing.Point(3, 3);
            this.gridInstrucciones.MainView = this.gvInstrucciones;
            this.gridInstrucciones.Name = "gridInstrucciones";
            this.gridInstrucciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.numero,
            this.porcentaje,
            this.texto});
            this.gridInstrucciones.Size = new System.Drawing.Size(925, 391);
            this.gridInstrucciones.TabIndex = 1;
            this.gridInstrucciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInstrucciones});
            // 
            // gvInstrucciones
            // 
            this.gvInstrucciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.desde,
            this.hasta,
            this.tarifa,
            this.instruccion});
            this.gvInstrucciones.GridControl = this.gridInstrucciones;
            this.gvInstrucciones.Name = "gvInstrucciones";
            this.gvInstrucciones.OptionsBehavior.Editable = false;
            this.gvInstrucciones.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvInstrucciones.OptionsView.ShowGroupPanel = false;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // desde
            // 
            this.desde.Caption = "Desde";
            this.desde.ColumnEdit = this.numero;
            this.desde.FieldName = "desde";
            this.desde.Name = "desde";
            this.desde.Visible = true;
            this.desde.VisibleIndex = 0;
            this.desde.Width = 114;
            // 
            // numero
            // 
            this.numero.AutoHeight = false;
            this.numero.Mask.EditMask = "n2";
            this.numero.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numero.Mask.UseMaskAsDisplayFormat = true;
            this.numero.Name = "numero";
            // 
            // hasta
            // 
            this.hasta.Caption = "Hasta";
            this.hasta.ColumnEdit = this.numero;
            this.hasta.FieldName = "hasta";
            this.hasta.Name = "hasta";
            this.hasta.Visible = true;
            this.hasta.VisibleIndex = 1;
            this.hasta.Width = 100;
            // 
            // tarifa
            // 
            this.tarifa.Caption = "Tarifa";
            this.tarifa.ColumnEdit = this.porcentaje;
            this.tarifa.FieldName = "tarifa";
            this.tarifa.Name = "tarifa";
            this.tarifa.Visible = true;
            this.tarifa.VisibleIndex = 2;
            this.tarifa.Width = 72;
            // 
            // porcentaje
            // 
            this.porcentaje.AutoHeight = false;
            this.porcentaje.Mask.EditMask = "P";
            this.porcentaje.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.porcentaje.Mask.UseMaskAsDisplayFormat = true;
            this.porcentaje.Name = "porcentaje";
            // 
            // instruccion
            // 
            this.instruccion.Caption = "Instruccion";
            this.instruccion.ColumnEdit = this.texto;
            this.instruccion.FieldName = "instruccion";
            this.instruccion.Name = "instruccion";
            this.instruccion.Visible = true;
            this.instruccion.VisibleIndex = 3;
            this.instruccion.Width = 792;
            // 
            // texto
            // 
            this.texto.AutoHeight = false;
            this.texto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.texto.Name = "texto";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gridUVT);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(931, 397);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "UVT x Año";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridUVT
            // 
            this.gridUVT.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridUVT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUVT.Location = new System.Drawing.Point(3, 3);
            this.gridUVT.MainView = this.gvUVT;
            this.gridUVT.Name = "gridUVT";
            this.gridUVT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.teAnio,
            this.teValor});
            this.gridUVT.Size = new System.Drawing.Size(925, 391);
            this.gridUVT.TabIndex = 0;
            this.gridUVT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUVT});
            // 
            // gvUVT
            // 
            this.gvUVT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idUVT,
            this.anio,
            this.ValorUVT});
            this.gvUVT.GridControl = this.gridUVT;
            this.gvUVT.Name = "gvUVT";
            this.gvUVT.OptionsBehavior.Editable = false;
            this.gvUVT.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvUVT.OptionsView.ShowGroupPanel = false;
            // 
            // idUVT
            // 
            this.idUVT.Caption = "id";
            this.idUVT.FieldName = "id";
            this.idUVT.Name = "idUVT";
            // 
            // anio
            // 
            this.anio.Caption = "Año";
            this.anio.ColumnEdit = this.teAnio;
            this.anio.FieldName = "anio";
            this.anio.Name = "anio";
            this.anio.Visible = true;
            this.anio.VisibleIndex = 0;
            this.anio.Width = 239;
            // 
            // teAnio
            // 
            this.teAnio.AutoHeight = false;
            this.teAnio.Mask.EditMask = "[2][0][1-2][0-9]";
            this.teAnio.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.teAnio.Name = "teAnio";
            // 
            // ValorUVT
            // 
            this.ValorUVT.Caption = "Valor";
            this.ValorUVT.ColumnEdit = this.teValor;
            this.ValorUVT.FieldName = "valor";
            this.ValorUVT.Name = "ValorUVT";
            this.ValorUVT.Visible = true;
            this.ValorUVT.VisibleIndex = 1;
            this.ValorUVT.Width = 668;
            // 
            // teValor
            // 
            this.teValor.AutoHeight = false;
            this.teValor.Mask.EditMask = "n0";
            this.teValor.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teValor.Mask.UseMaskAsDisplayFormat = true;
            this.teValor.Name = "teValor";
            // 
            // frmTablaUVT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 423);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTablaUVT";
            this.Text = "Tabla UVT";
            this.Load += new System.EventHandler(this.frmTablaUVT_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInstrucciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInstrucciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.porcentaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.texto)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAnio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teValor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl gridInstrucciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInstrucciones;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn desde;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numero;
        private DevExpress.XtraGrid.Columns.GridColumn hasta;
        private DevExpress.XtraGrid.Columns.GridColumn tarifa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit porcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn instruccion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit texto;
        private System.Windows.Forms.TabPage tabPage2;
        private DevExpress.XtraGrid.GridControl gridUVT;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUVT;
        private DevExpress.XtraGrid.Columns.GridColumn idUVT;
        private DevExpress.XtraGrid.Columns.GridColumn anio;
        private DevExpress.XtraGrid.Columns.GridColumn ValorUVT;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teAnio;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teValor;
    }
}
