namespace Nomina
{
    partial class frmNovedades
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
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnRegistrar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnEliminar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.lblEmpleado = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriodo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seConcepto = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.txtCantidad = new DevExpress.XtraEditors.TextEdit();
            this.txtValor = new DevExpress.XtraEditors.TextEdit();
            this.gridNovedades = new DevExpress.XtraGrid.GridControl();
            this.gvNovedades = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.concepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teNumero = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNovedades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNovedades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnRegistrar,
            this.btnEliminar,
            this.btnCerrar});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 140;
            this.navBarControl1.Size = new System.Drawing.Size(140, 421);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnRegistrar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnEliminar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCerrar)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.Caption = "Registrar Novedad";
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnRegistrar_LinkClicked);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Caption = "Quitar Novedad";
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnEliminar_LinkClicked);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            // 
            // lblEmpleado
            // 
            this.lblEmpleado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEmpleado.Location = new System.Drawing.Point(150, 10);
            this.lblEmpleado.Name = "lblEmpleado";
            this.lblEmpleado.Size = new System.Drawing.Size(470, 13);
            this.lblEmpleado.TabIndex = 1;
            this.lblEmpleado.Text = "...";
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Location = new System.Drawing.Point(150, 30);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(470, 13);
            this.lblPeriodo.TabIndex = 2;
            this.lblPeriodo.Text = "...";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(150, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Concepto:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(420, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Cantidad:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(510, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Valor:";
            // 
            // seConcepto
            // 
            this.seConcepto.Location = new System.Drawing.Point(150, 72);
            this.seConcepto.Name = "seConcepto";
            this.seConcepto.Size = new System.Drawing.Size(260, 20);
            this.seConcepto.TabIndex = 4;
            this.seConcepto.EditValueChanged += new System.EventHandler(this.seConcepto_EditValueChanged);
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(420, 72);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(80, 20);
            this.txtCantidad.TabIndex = 6;
            this.txtCantidad.EditValueChanged += new System.EventHandler(this.txtCantidad_EditValueChanged);
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(510, 72);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(110, 20);
            this.txtValor.TabIndex = 8;
            // 
            // gridNovedades
            // 
            this.gridNovedades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridNovedades.Location = new System.Drawing.Point(150, 102);
            this.gridNovedades.MainView = this.gvNovedades;
            this.gridNovedades.Name = "gridNovedades";
            this.gridNovedades.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.teNumero});
            this.gridNovedades.Size = new System.Drawing.Size(470, 309);
            this.gridNovedades.TabIndex = 9;
            this.gridNovedades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNovedades});
            // 
            // gvNovedades
            // 
            this.gvNovedades.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.concepto,
            this.tipo,
            this.cantidad,
            this.valor});
            this.gvNovedades.GridControl = this.gridNovedades;
            this.gvNovedades.Name = "gvNovedades";
            this.gvNovedades.OptionsBehavior.Editable = false;
            this.gvNovedades.OptionsView.ShowGroupPanel = false;
            this.gvNovedades.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvNovedades_RowClick);
            // 
            // concepto
            // 
            this.concepto.Caption = "Concepto";
            this.concepto.FieldName = "concepto";
            this.concepto.Name = "concepto";
            this.concepto.Visible = true;
            this.concepto.VisibleIndex = 0;
            this.concepto.Width = 200;
            // 
            // tipo
            // 
            this.tipo.Caption = "Tipo";
            this.tipo.FieldName = "tipo";
            this.tipo.Name = "tipo";
            this.tipo.Visible = true;
            this.tipo.VisibleIndex = 1;
            this.tipo.Width = 80;
            // 
            // cantidad
            // 
            this.cantidad.Caption = "Cantidad";
            this.cantidad.FieldName = "cantidad";
            this.cantidad.Name = "cantidad";
            this.cantidad.Visible = true;
            this.cantidad.VisibleIndex = 2;
            this.cantidad.Width = 70;
            // 
            // valor
            // 
            this.valor.Caption = "Valor";
            this.valor.ColumnEdit = this.teNumero;
            this.valor.FieldName = "valor";
            this.valor.Name = "valor";
            this.valor.Visible = true;
            this.valor.VisibleIndex = 3;
            this.valor.Width = 100;
            // 
            // teNumero
            // 
            this.teNumero.AutoHeight = false;
            this.teNumero.Mask.EditMask = "n0";
            this.teNumero.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teNumero.Mask.UseMaskAsDisplayFormat = true;
            this.teNumero.Name = "teNumero";
            // 
            // frmNovedades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 421);
            this.Controls.Add(this.gridNovedades);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.seConcepto);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.lblEmpleado);
            this.Controls.Add(this.navBarControl1);
            this.Name = "frmNovedades";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registrar Novedades";
            this.Load += new System.EventHandler(this.frmNovedades_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNovedades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNovedades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem btnRegistrar;
        private DevExpress.XtraNavBar.NavBarItem btnEliminar;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;
        private DevExpress.XtraEditors.LabelControl lblEmpleado;
        private DevExpress.XtraEditors.LabelControl lblPeriodo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SearchLookUpEdit seConcepto;
        private DevExpress.XtraEditors.TextEdit txtCantidad;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private DevExpress.XtraGrid.GridControl gridNovedades;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNovedades;
        private DevExpress.XtraGrid.Columns.GridColumn concepto;
        private DevExpress.XtraGrid.Columns.GridColumn tipo;
        private DevExpress.XtraGrid.Columns.GridColumn cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn valor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teNumero;
    }
}
