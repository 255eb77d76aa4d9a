namespace Nomina
{
    partial class frmHorasExtras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHorasExtras));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seConceptos = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridHorasExtras = new DevExpress.XtraGrid.GridControl();
            this.gvHorasExtras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.periodoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Apellidos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Salario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teNumero = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Cantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Valor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsHorasExtras = new System.Windows.Forms.BindingSource(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.btnGuardarCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportar = new DevExpress.XtraBars.BarButtonItem();
            this.btnCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.lblPeriodo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.seConceptos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHorasExtras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHorasExtras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHorasExtras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Seleccione Tipo:";
            // 
            // seConceptos
            // 
            this.seConceptos.Location = new System.Drawing.Point(5, 70);
            this.seConceptos.Name = "seConceptos";
            this.seConceptos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seConceptos.Properties.PopupView = this.searchLookUpEdit1View;
            this.seConceptos.Size = new System.Drawing.Size(368, 20);
            this.seConceptos.TabIndex = 1;
            this.seConceptos.EditValueChanged += new System.EventHandler(this.seConceptos_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridHorasExtras
            // 
            this.gridHorasExtras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridHorasExtras.Location = new System.Drawing.Point(5, 96);
            this.gridHorasExtras.MainView = this.gvHorasExtras;
            this.gridHorasExtras.Name = "gridHorasExtras";
            this.gridHorasExtras.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.teNumero,
            this.teCantidad});
            this.gridHorasExtras.Size = new System.Drawing.Size(763, 408);
            this.gridHorasExtras.TabIndex = 2;
            this.gridHorasExtras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHorasExtras});
            // 
            // gvHorasExtras
            // 
            this.gvHorasExtras.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.periodoID,
            this.codigo,
            this.Nombre,
            this.Apellidos,
            this.Salario,
            this.Cantidad,
            this.Valor});
            this.gvHorasExtras.GridControl = this.gridHorasExtras;
            this.gvHorasExtras.Name = "gvHorasExtras";
            this.gvHorasExtras.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvHorasExtras_RowCellStyle);
            this.gvHorasExtras.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvHorasExtras_CellValueChanged);
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // periodoID
            // 
            this.periodoID.Caption = "periodoID";
            this.periodoID.FieldName = "periodoID";
            this.periodoID.Name = "periodoID";
            // 
            // codigo
            // 
            this.codigo.Caption = "Cédula";
            this.codigo.FieldName = "codigo";
            this.codigo.Name = "codigo";
            this.codigo.OptionsColumn.ReadOnly = true;
            this.codigo.Visible = true;
            this.codigo.VisibleIndex = 0;
            this.codigo.Width = 98;
            // 
            // Nombre
            // 
            this.Nombre.Caption = "Nombres";
            this.Nombre.FieldName = "tbl_personal.nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.OptionsColumn.ReadOnly = true;
            this.Nombre.Visible = true;
            this.Nombre.VisibleIndex = 1;
            this.Nombre.Width = 219;
            // 
            // Apellidos
            // 
            this.Apellidos.Caption = "Apellidos";
            this.Apellidos.FieldName = "tbl_personal.apellido";
            this.Apellidos.Name = "Apellidos";
            this.Apellidos.OptionsColumn.ReadOnly = true;
            this.Apellidos.Visible = true;
            this.Apellidos.VisibleIndex = 2;
            this.Apellidos.Width = 212;
            // 
            // Salario
            // 
            this.Salario.Caption = "Salario";
            this.Salario.ColumnEdit = this.teNumero;
            this.Salario.FieldName = "tbl_personal.sueldo";
            this.Salario.Name = "Salario";
            this.Salario.OptionsColumn.ReadOnly = true;
            this.Salario.Visible = true;
            this.Salario.VisibleIndex = 3;
            this.Salario.Width = 85;
            // 
            // teNumero
            // 
            this.teNumero.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.teNumero.Appearance.Options.UseFont = true;
            this.teNumero.AutoHeight = false;
            this.teNumero.Mask.EditMask = "n0";
            this.teNumero.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teNumero.Mask.UseMaskAsDisplayFormat = true;
            this.teNumero.Name = "teNumero";
            // 
            // Cantidad
            // 
            this.Cantidad.Caption = "Horas";
            this.Cantidad.ColumnEdit = this.teCantidad;
            this.Cantidad.FieldName = "cantidad";
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.Visible = true;
            this.Cantidad.VisibleIndex = 4;
            this.Cantidad.Width = 45;
            // 
            // teCantidad
            // 
            this.teCantidad.AutoHeight = false;
            this.teCantidad.Mask.EditMask = "n2";
            this.teCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teCantidad.Name = "teCantidad";
            // 
            // Valor
            // 
            this.Valor.Caption = "Valor";
            this.Valor.ColumnEdit = this.teNumero;
            this.Valor.FieldName = "valor";
            this.Valor.Name = "Valor";
            this.Valor.OptionsColumn.ReadOnly = true;
            this.Valor.Visible = true;
            this.Valor.VisibleIndex = 5;
            this.Valor.Width = 86;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnGuardar,
            this.btnGuardarCerrar,
            this.btnExportar,
            this.btnCerrar});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 5;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(780, 52);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Caption = "Guardar";
            this.btnGuardar.Id = 1;
            this.btnGuardar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar.ImageOptions.Image")));
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGuardar_ItemClick);
            // 
            // btnGuardarCerrar
            // 
            this.btnGuardarCerrar.Caption = "Guardar y Cerrar";
            this.btnGuardarCerrar.Id = 2;
            this.btnGuardarCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardarCerrar.ImageOptions.Image")));
            this.btnGuardarCerrar.Name = "btnGuardarCerrar";
            this.btnGuardarCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGuardarCerrar_ItemClick);
            // 
            // btnExportar
            // 
            this.btnExportar.Caption = "Vista Previa Exportación";
            this.btnExportar.Id = 3;
            this.btnExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExportar.ImageOptions.Image")));
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportar_ItemClick);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Id = 4;
            this.btnCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCerrar.ImageOptions.Image")));
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCerrar_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Opciones";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGuardar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGuardarCerrar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExportar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCerrar);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Location = new System.Drawing.Point(380, 73);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(12, 13);
            this.lblPeriodo.TabIndex = 3;
            this.lblPeriodo.Text = "...";
            // 
            // frmHorasExtras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 516);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.gridHorasExtras);
            this.Controls.Add(this.seConceptos);
            this.Controls.Add(this.labelControl1);
            this.Name = "frmHorasExtras";
            this.Text = "Registro de Horas Extras";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHorasExtras_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.seConceptos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHorasExtras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHorasExtras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHorasExtras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit seConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.GridControl gridHorasExtras;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHorasExtras;
        private System.Windows.Forms.BindingSource bsHorasExtras;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnGuardar;
        private DevExpress.XtraBars.BarButtonItem btnGuardarCerrar;
        private DevExpress.XtraBars.BarButtonItem btnExportar;
        private DevExpress.XtraBars.BarButtonItem btnCerrar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.LabelControl lblPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn periodoID;
        private DevExpress.XtraGrid.Columns.GridColumn codigo;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn Apellidos;
        private DevExpress.XtraGrid.Columns.GridColumn Salario;
        private DevExpress.XtraGrid.Columns.GridColumn Cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn Valor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teNumero;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teCantidad;
    }
}
