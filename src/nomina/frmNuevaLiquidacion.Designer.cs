namespace Nomina
{
    partial class frmNuevaLiquidacion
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
            this.btnAceptar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.leEmpleado = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deFechaRetiro = new DevExpress.XtraEditors.DateEdit();
            this.lblEmpleado = new DevExpress.XtraEditors.LabelControl();
            this.gridLiquidacion = new DevExpress.XtraGrid.GridControl();
            this.gvLiquidacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.concepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teValor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leEmpleado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiquidacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLiquidacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teValor)).BeginInit();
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
            this.btnCerrar});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 140;
            this.navBarControl1.Size = new System.Drawing.Size(140, 361);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnAceptar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCerrar)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Caption = "Aceptar";
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAceptar_LinkClicked);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(150, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Empleado:";
            // 
            // leEmpleado
            // 
            this.leEmpleado.Location = new System.Drawing.Point(245, 12);
            this.leEmpleado.Name = "leEmpleado";
            this.leEmpleado.Size = new System.Drawing.Size(280, 20);
            this.leEmpleado.TabIndex = 2;
            this.leEmpleado.EditValueChanged += new System.EventHandler(this.leEmpleado_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(150, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Fecha de retiro:";
            // 
            // deFechaRetiro
            // 
            this.deFechaRetiro.Location = new System.Drawing.Point(245, 40);
            this.deFechaRetiro.Name = "deFechaRetiro";
            this.deFechaRetiro.Size = new System.Drawing.Size(120, 20);
            this.deFechaRetiro.TabIndex = 4;
            this.deFechaRetiro.EditValueChanged += new System.EventHandler(this.deFechaRetiro_EditValueChanged);
            // 
            // lblEmpleado
            // 
            this.lblEmpleado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEmpleado.Location = new System.Drawing.Point(150, 70);
            this.lblEmpleado.Name = "lblEmpleado";
            this.lblEmpleado.Size = new System.Drawing.Size(480, 30);
            this.lblEmpleado.TabIndex = 5;
            // 
            // gridLiquidacion
            // 
            this.gridLiquidacion.Location = new System.Drawing.Point(150, 105);
            this.gridLiquidacion.MainView = this.gvLiquidacion;
            this.gridLiquidacion.Name = "gridLiquidacion";
            this.gridLiquidacion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.teValor});
            this.gridLiquidacion.Size = new System.Drawing.Size(480, 215);
            this.gridLiquidacion.TabIndex = 6;
            this.gridLiquidacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLiquidacion});
            // 
            // gvLiquidacion
            // 
            this.gvLiquidacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.concepto,
            this.cantidad,
            this.valor});
            this.gvLiquidacion.GridControl = this.gridLiquidacion;
            this.gvLiquidacion.Name = "gvLiquidacion";
            this.gvLiquidacion.OptionsBehavior.Editable = false;
            this.gvLiquidacion.OptionsView.ShowGroupPanel = false;
            // 
            // concepto
            // 
            this.concepto.Caption = "CONCEPTO";
            this.concepto.FieldName = "concepto";
            this.concepto.Name = "concepto";
            this.concepto.Visible = true;
            this.concepto.VisibleIndex = 0;
            this.concepto.Width = 240;
            // 
            // cantidad
            // 
            this.cantidad.Caption = "DIAS";
            this.cantidad.FieldName = "cantidad";
            this.cantidad.Name = "cantidad";
            this.cantidad.Visible = true;
            this.cantidad.VisibleIndex = 1;
            this.cantidad.Width = 80;
            // 
            // valor
            // 
            this.valor.Caption = "VALOR";
            this.valor.ColumnEdit = this.teValor;
            this.valor.FieldName = "valor";
            this.valor.Name = "valor";
            this.valor.Visible = true;
            this.valor.VisibleIndex = 2;
            this.valor.Width = 120;
            // 
            // teValor
            // 
            this.teValor.AutoHeight = false;
            this.teValor.Mask.EditMask = "n0";
            this.teValor.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teValor.Mask.UseMaskAsDisplayFormat = true;
            this.teValor.Name = "teValor";
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(430, 330);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(200, 13);
            this.lblTotal.TabIndex = 7;
            // 
            // frmNuevaLiquidacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 361);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.gridLiquidacion);
            this.Controls.Add(this.lblEmpleado);
            this.Controls.Add(this.deFechaRetiro);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.leEmpleado);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.navBarControl1);
            this.Name = "frmNuevaLiquidacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Liquidación Definitiva";
            this.Load += new System.EventHandler(this.frmNuevaLiquidacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leEmpleado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLiquidacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLiquidacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teValor)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem btnAceptar;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit leEmpleado;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit deFechaRetiro;
        private DevExpress.XtraEditors.LabelControl lblEmpleado;
        private DevExpress.XtraGrid.GridControl gridLiquidacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLiquidacion;
        private DevExpress.XtraGrid.Columns.GridColumn concepto;
        private DevExpress.XtraGrid.Columns.GridColumn cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn valor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teValor;
        private DevExpress.XtraEditors.LabelControl lblTotal;
    }
}
