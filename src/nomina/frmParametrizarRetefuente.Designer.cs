namespace Nomina
{
    partial class frmParametrizarRetefuente
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFuncionario;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridPagosLaborales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPagosLaborales;
        private DevExpress.XtraGrid.Columns.GridColumn ConceptoPagos;
        private DevExpress.XtraGrid.Columns.GridColumn ValorPagosLab;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Valor;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridRentas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRentas;
        private DevExpress.XtraGrid.Columns.GridColumn ConceptoRenta;
        private DevExpress.XtraGrid.Columns.GridColumn valorRenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn idRenta;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridDeducciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDeducciones;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gridDeclaraciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDeclaraciones;
        private DevExpress.XtraGrid.Columns.GridColumn idDec;
        private DevExpress.XtraGrid.Columns.GridColumn vigencia;
        private DevExpress.XtraGrid.Columns.GridColumn valorDec;
        private DevExpress.XtraGrid.Columns.GridColumn tope_uvt;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teNumero;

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
            this.lblFuncionario = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridPagosLaborales = new DevExpress.XtraGrid.GridControl();
            this.gvPagosLaborales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ConceptoPagos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ValorPagosLab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Valor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridRentas = new DevExpress.XtraGrid.GridControl();
            this.gvRentas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ConceptoRenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valorRenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.idRenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridDeducciones = new DevExpress.XtraGrid.GridControl();
            this.gvDeducciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.gridDeclaraciones = new DevExpress.XtraGrid.GridControl();
            this.gvDeclaraciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.idDec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vigencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valorDec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tope_uvt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teNumero = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagosLaborales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPagosLaborales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Valor)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeducciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeducciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeclaraciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeclaraciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.AutoSize = true;
            this.lblFuncionario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFuncionario.Location = new System.Drawing.Point(12, 9);
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Size = new System.Drawing.Size(167, 13);
            this.lblFuncionario.TabIndex = 4;
            this.lblFuncionario.Text = "Parametrización Retefuente";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 25);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(870, 380);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridPagosLaborales);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(864, 352);
            this.xtraTabPage1.Text = "Pagos Laborales en el Mes";
            // 
            // gridPagosLaborales
            // 
            this.gridPagosLaborales.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridPagosLaborales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPagosLaborales.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridPagosLaborales.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridPagosLaborales.Location = new System.Drawing.Point(0, 0);
            this.gridPagosLaborales.MainView = this.gvPagosLaborales;
            this.gridPagosLaborales.Name = "gridPagosLaborales";
            this.gridPagosLaborales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Valor});
            this.gridPagosLaborales.Size = new System.Drawing.Size(864, 352);
            this.gridPagosLaborales.TabIndex = 0;
            this.gridPagosLaborales.UseEmbeddedNavigator = true;
            this.gridPagosLaborales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPagosLaborales});
            // 
            // gvPagosLaborales
            // 
            this.gvPagosLaborales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ConceptoPagos,
            this.ValorPagosLab,
            this.id});
            this.gvPagosLaborales.GridControl = this.gridPagosLaborales;
            this.gvPagosLaborales.Name = "gvPagosLaborales";
            this.gvPagosLaborales.OptionsView.ShowFooter = true;
            this.gvPagosLaborales.OptionsView.ShowGroupPanel = false;
            this.gvPagosLaborales.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvPagosLaborales_RowUpdated);
            // 
            // ConceptoPagos
            // 
            this.ConceptoPagos.Caption = "Concepto";
            this.ConceptoPagos.FieldName = "concepto";
            this.ConceptoPagos.Name = "ConceptoPagos";
            this.ConceptoPagos.OptionsColumn.ReadOnly = true;
            this.ConceptoPagos.Visible = true;
            this.ConceptoPagos.VisibleIndex = 0;
            this.ConceptoPagos.Width = 773;
            // 
            // ValorPagosLab
            // 
            this.ValorPagosLab.Caption = "Valor";
            this.ValorPagosLab.ColumnEdit = this.Valor;
            this.ValorPagosLab.FieldName = "valor";
            this.ValorPagosLab.Name = "ValorPagosLab";
            this.ValorPagosLab.Visible = true;
            this.ValorPagosLab.VisibleIndex = 1;
            this.ValorPagosLab.Width = 216;
            // 
            // Valor
            // 
            this.Valor.AutoHeight = false;
            this.Valor.Mask.EditMask = "n";
            this.Valor.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Valor.Mask.UseMaskAsDisplayFormat = true;
            this.Valor.Name = "Valor";
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridRentas);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(864, 352);
            this.xtraTabPage2.Text = "Rentas Exentas";
            // 
            // gridRentas
            // 
            this.gridRentas.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridRentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRentas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridRentas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridRentas.Location = new System.Drawing.Point(0, 0);
            this.gridRentas.MainView = this.gvRentas;
            this.gridRentas.Name = "gridRentas";
            this.gridRentas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridRentas.Size = new System.Drawing.Size(864, 352);
            this.gridRentas.TabIndex = 2;
            this.gridRentas.UseEmbeddedNavigator = true;
            this.gridRentas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRentas});
            // 
            // gvRentas
            // 
            this.gvRentas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ConceptoRenta,
            this.valorRenta,
            this.idRenta});
            this.gvRentas.GridControl = this.gridRentas;
            this.gvRentas.Name = "gvRentas";
            this.gvRentas.OptionsView.ShowFooter = true;
            this.gvRentas.OptionsView.ShowGroupPanel = false;
            this.gvRentas.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvRentas_RowUpdated);
            // 
            // ConceptoRenta
            // 
            this.ConceptoRenta.Caption = "Concepto";
            this.ConceptoRenta.FieldName = "concepto";
            this.ConceptoRenta.Name = "ConceptoRenta";
            this.ConceptoRenta.OptionsColumn.ReadOnly = true;
            this.ConceptoRenta.Visible = true;
            this.ConceptoRenta.VisibleIndex = 0;
            this.ConceptoRenta.Width = 773;
            // 
            // valorRenta
            // 
            this.valorRenta.Caption = "Valor";
            this.valorRenta.ColumnEdit = this.repositoryItemTextEdit1;
            this.valorRenta.FieldName = "valor";
            this.valorRenta.Name = "valorRenta";
            this.valorRenta.Visible = true;
            this.valorRenta.VisibleIndex = 1;
            this.valorRenta.Width = 216;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // idRenta
            // 
            this.idRenta.Caption = "id";
            this.idRenta.FieldName = "id";
            this.idRenta.Name = "idRenta";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridDeducciones);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(864, 352);
            this.xtraTabPage3.Text = "Deducciones";
            // 
            // gridDeducciones
            // 
            this.gridDeducciones.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridDeducciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDeducciones.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridDeducciones.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridDeducciones.Location = new System.Drawing.Point(0, 0);
            this.gridDeducciones.MainView = this.gvDeducciones;
            this.gridDeducciones.Name = "gridDeducciones";
            this.gridDeducciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            this.gridDeducciones.Size = new System.Drawing.Size(864, 352);
            this.gridDeducciones.TabIndex = 1;
            this.gridDeducciones.UseEmbeddedNavigator = true;
            this.gridDeducciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeducciones});
            // 
            // gvDeducciones
            // 
            this.gvDeducciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.tope_uvt});
            this.gvDeducciones.GridControl = this.gridDeducciones;
            this.gvDeducciones.Name = "gvDeducciones";
            this.gvDeducciones.OptionsView.ShowFooter = true;
            this.gvDeducciones.OptionsView.ShowGroupPanel = false;
            this.gvDeducciones.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvDeducciones_RowUpdated);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Concepto";
            this.gridColumn4.FieldName = "concepto";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 773;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor";
            this.gridColumn5.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn5.FieldName = "valor";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 216;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "n";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "id";
            this.gridColumn6.FieldName = "id";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gridDeclaraciones);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(864, 352);
            this.xtraTabPage4.Text = "Declaraciones Vigencias Anteriores";
            // 
            // gridDeclaraciones
            // 
            this.gridDeclaraciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDeclaraciones.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridDeclaraciones.Location = new System.Drawing.Point(0, 0);
            this.gridDeclaraciones.MainView = this.gvDeclaraciones;
            this.gridDeclaraciones.Name = "gridDeclaraciones";
            this.gridDeclaraciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.teNumero});
            this.gridDeclaraciones.Size = new System.Drawing.Size(864, 352);
            this.gridDeclaraciones.TabIndex = 0;
            this.gridDeclaraciones.UseEmbeddedNavigator = true;
            this.gridDeclaraciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeclaraciones});
            // 
            // gvDeclaraciones
            // 
            this.gvDeclaraciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.idDec,
            this.vigencia,
            this.valorDec});
            this.gvDeclaraciones.GridControl = this.gridDeclaraciones;
            this.gvDeclaraciones.Name = "gvDeclaraciones";
            this.gvDeclaraciones.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvDeclaraciones.OptionsView.ShowGroupPanel = false;
            this.gvDeclaraciones.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvDeclaraciones_RowUpdated);
            this.gvDeclaraciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvDeclaraciones_KeyDown);
            // 
            // idDec
            // 
            this.idDec.Caption = "id";
            this.idDec.FieldName = "id";
            this.idDec.Name = "idDec";
            // 
            // vigencia
            // 
            this.vigencia.Caption = "Vigencia";
            this.vigencia.FieldName = "vigencia";
            this.vigencia.Name = "vigencia";
            this.vigencia.Visible = true;
            this.vigencia.VisibleIndex = 0;
            this.vigencia.Width = 376;
            // 
            // valorDec
            // 
            this.valorDec.Caption = "Valor";
            this.valorDec.ColumnEdit = this.teNumero;
            this.valorDec.FieldName = "valor";
            this.valorDec.Name = "valorDec";
            this.valorDec.Visible = true;
            this.valorDec.VisibleIndex = 1;
            this.valorDec.Width = 470;
            // 
            // tope_uvt
            // 
            this.tope_uvt.Caption = "tope_uvt";
            this.tope_uvt.FieldName = "tope_uvt";
            this.tope_uvt.Name = "tope_uvt";
            // 
            // teNumero
            // 
            this.teNumero.AutoHeight = false;
            this.teNumero.Mask.EditMask = "n0";
            this.teNumero.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teNumero.Mask.UseMaskAsDisplayFormat = true;
            this.teNumero.Name = "teNumero";
            // 
            // frmParametrizarRetefuente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 411);
            this.Controls.Add(this.lblFuncionario);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "frmParametrizarRetefuente";
            this.Text = "Parametrizar Retefuente";
            this.Load += new System.EventHandler(this.frmParametrizarRetefuente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPagosLaborales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPagosLaborales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Valor)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDeducciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeducciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDeclaraciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeclaraciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
