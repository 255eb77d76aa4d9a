namespace Nomina.Interfaces
{
    partial class frmInterfaceNominaContabilidad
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInterfaceNominaContabilidad));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnEjecutar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.chPagoTerceros = new System.Windows.Forms.CheckBox();
            this.chNIIF = new System.Windows.Forms.CheckBox();
            this.chPresupuesto = new System.Windows.Forms.CheckBox();
            this.gGiro = new DevExpress.XtraEditors.GroupControl();
            this.deFechaSalud = new DevExpress.XtraEditors.DateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.chAgruparT = new System.Windows.Forms.CheckBox();
            this.deFechaEgreso = new DevExpress.XtraEditors.DateEdit();
            this.txtConsecutivoEgreso = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chGenerarEgreso = new System.Windows.Forms.CheckBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.deFechaCA = new DevExpress.XtraEditors.DateEdit();
            this.txtConsecutivoCA = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chGenerarCausacion = new System.Windows.Forms.CheckBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridPeriodos = new DevExpress.XtraGrid.GridControl();
            this.gvPeriodos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCerrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.chParafiscales = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gGiro)).BeginInit();
            this.gGiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaSalud.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaSalud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaEgreso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaEgreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsecutivoEgreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCA.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsecutivoCA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.chParafiscales);
            this.splitContainerControl1.Panel2.Controls.Add(this.chPagoTerceros);
            this.splitContainerControl1.Panel2.Controls.Add(this.chNIIF);
            this.splitContainerControl1.Panel2.Controls.Add(this.chPresupuesto);
            this.splitContainerControl1.Panel2.Controls.Add(this.gGiro);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(814, 404);
            this.splitContainerControl1.SplitterPosition = 139;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnEjecutar,
            this.navBarItem2,
            this.navBarItem3});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 156;
            this.navBarControl1.Size = new System.Drawing.Size(156, 404);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnEjecutar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btnEjecutar
            // 
            this.btnEjecutar.Caption = "Ejecutar";
            this.btnEjecutar.ImageOptions.SmallImage = global::Nomina.Properties.Resources.player_play;
            this.btnEjecutar.Name = "btnEjecutar";
            this.btnEjecutar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnEjecutar_LinkClicked);
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "Reporte";
            this.navBarItem2.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem2.ImageOptions.SmallImage")));
            this.navBarItem2.Name = "navBarItem2";
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "Cerrar";
            this.navBarItem3.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem3.ImageOptions.SmallImage")));
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem3_LinkClicked);
            // 
            // chPagoTerceros
            // 
            this.chPagoTerceros.AutoSize = true;
            this.chPagoTerceros.Checked = true;
            this.chPagoTerceros.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPagoTerceros.Location = new System.Drawing.Point(248, 12);
            this.chPagoTerceros.Name = "chPagoTerceros";
            this.chPagoTerceros.Size = new System.Drawing.Size(146, 17);
            this.chPagoTerceros.TabIndex = 9;
            this.chPagoTerceros.Text = "Generar Pago a Terceros";
            this.chPagoTerceros.UseVisualStyleBackColor = true;
            // 
            // chNIIF
            // 
            this.chNIIF.AutoSize = true;
            this.chNIIF.Location = new System.Drawing.Point(150, 12);
            this.chNIIF.Name = "chNIIF";
            this.chNIIF.Size = new System.Drawing.Size(90, 17);
            this.chNIIF.TabIndex = 8;
            this.chNIIF.Text = "Integrar NIIF";
            this.chNIIF.UseVisualStyleBackColor = true;
            // 
            // chPresupuesto
            // 
            this.chPresupuesto.AutoSize = true;
            this.chPresupuesto.Location = new System.Drawing.Point(18, 12);
            this.chPresupuesto.Name = "chPresupuesto";
            this.chPresupuesto.Size = new System.Drawing.Size(129, 17);
            this.chPresupuesto.TabIndex = 7;
            this.chPresupuesto.Text = "Integrar Presupuesto";
            this.chPresupuesto.UseVisualStyleBackColor = true;
            // 
            // gGiro
            // 
            this.gGiro.Controls.Add(this.deFechaSalud);
            this.gGiro.Controls.Add(this.label5);
            this.gGiro.Controls.Add(this.chAgruparT);
            this.gGiro.Controls.Add(this.deFechaEgreso);
            this.gGiro.Controls.Add(this.txtConsecutivoEgreso);
            this.gGiro.Controls.Add(this.label3);
            this.gGiro.Controls.Add(this.label4);
            this.gGiro.Controls.Add(this.chGenerarEgreso);
            this.gGiro.Location = new System.Drawing.Point(261, 296);
            this.gGiro.Name = "gGiro";
            this.gGiro.Size = new System.Drawing.Size(401, 100);
            this.gGiro.TabIndex = 6;
            this.gGiro.Text = "Giro";
            // 
            // deFechaSalud
            // 
            this.deFechaSalud.EditValue = null;
            this.deFechaSalud.Location = new System.Drawing.Point(268, 68);
            this.deFechaSalud.Name = "deFechaSalud";
            this.deFechaSalud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaSalud.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaSalud.Size = new System.Drawing.Size(100, 20);
            toolTipTitleItem1.Text = "Fecha Salud:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Cambie esta fecha si desea generar el pago de parafiscales, salud, pensión y libranzas en un documento aparte con distinta fecha.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.deFechaSalud.SuperTip = superToolTip1;
            this.deFechaSalud.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(197, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Fecha Otros:";
            // 
            // chAgruparT
            // 
            this.chAgruparT.AutoSize = true;
            this.chAgruparT.Location = new System.Drawing.Point(77, 24);
            this.chAgruparT.Name = "chAgruparT";
            this.chAgruparT.Size = new System.Drawing.Size(144, 17);
            this.chAgruparT.TabIndex = 9;
            this.chAgruparT.Text = "Agrupar Pasivo Terceros";
            this.chAgruparT.UseVisualStyleBackColor = true;
            // 
            // deFechaEgreso
            // 
            this.deFechaEgreso.EditValue = null;
            this.deFechaEgreso.Location = new System.Drawing.Point(94, 70);
            this.deFechaEgreso.Name = "deFechaEgreso";
            this.deFechaEgreso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaEgreso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaEgreso.Size = new System.Drawing.Size(100, 20);
            this.deFechaEgreso.TabIndex = 8;
            this.deFechaEgreso.EditValueChanged += new System.EventHandler(this.deFechaEgreso_EditValueChanged);
            // 
            // txtConsecutivoEgreso
            // 
            this.txtConsecutivoEgreso.Location = new System.Drawing.Point(94, 43);
            this.txtConsecutivoEgreso.Name = "txtConsecutivoEgreso";
            this.txtConsecutivoEgreso.Properties.ReadOnly = true;
            this.txtConsecutivoEgreso.Size = new System.Drawing.Size(100, 20);
            this.txtConsecutivoEgreso.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(48, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Fecha:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Número Egreso:";
            // 
            // chGenerarEgreso
            // 
            this.chGenerarEgreso.AutoSize = true;
            this.chGenerarEgreso.Checked = true;
            this.chGenerarEgreso.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chGenerarEgreso.Location = new System.Drawing.Point(5, 25);
            this.chGenerarEgreso.Name = "chGenerarEgreso";
            this.chGenerarEgreso.Size = new System.Drawing.Size(65, 17);
            this.chGenerarEgreso.TabIndex = 1;
            this.chGenerarEgreso.Text = "Generar";
            this.chGenerarEgreso.UseVisualStyleBackColor = true;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.deFechaCA);
            this.groupControl2.Controls.Add(this.txtConsecutivoCA);
            this.groupControl2.Controls.Add(this.label2);
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Controls.Add(this.chGenerarCausacion);
            this.groupControl2.Location = new System.Drawing.Point(20, 296);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(225, 100);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Causación";
            // 
            // deFechaCA
            // 
            this.deFechaCA.EditValue = null;
            this.deFechaCA.Location = new System.Drawing.Point(112, 73);
            this.deFechaCA.Name = "deFechaCA";
            this.deFechaCA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaCA.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaCA.Size = new System.Drawing.Size(100, 20);
            this.deFechaCA.TabIndex = 4;
            // 
            // txtConsecutivoCA
            // 
            this.txtConsecutivoCA.Location = new System.Drawing.Point(112, 46);
            this.txtConsecutivoCA.Name = "txtConsecutivoCA";
            this.txtConsecutivoCA.Properties.ReadOnly = true;
            this.txtConsecutivoCA.Size = new System.Drawing.Size(100, 20);
            this.txtConsecutivoCA.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fecha:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Número Causación:";
            // 
            // chGenerarCausacion
            // 
            this.chGenerarCausacion.AutoSize = true;
            this.chGenerarCausacion.Checked = true;
            this.chGenerarCausacion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chGenerarCausacion.Location = new System.Drawing.Point(6, 25);
            this.chGenerarCausacion.Name = "chGenerarCausacion";
            this.chGenerarCausacion.Size = new System.Drawing.Size(65, 17);
            this.chGenerarCausacion.TabIndex = 0;
            this.chGenerarCausacion.Text = "Generar";
            this.chGenerarCausacion.UseVisualStyleBackColor = true;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridPeriodos);
            this.groupControl1.Location = new System.Drawing.Point(18, 32);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(642, 258);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Seleccione Periodo";
            // 
            // gridPeriodos
            // 
            this.gridPeriodos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridPeriodos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridPeriodos.Location = new System.Drawing.Point(2, 21);
            this.gridPeriodos.MainView = this.gvPeriodos;
            this.gridPeriodos.Name = "gridPeriodos";
            this.gridPeriodos.Size = new System.Drawing.Size(638, 235);
            this.gridPeriodos.TabIndex = 0;
            this.gridPeriodos.UseEmbeddedNavigator = true;
            this.gridPeriodos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPeriodos});
            // 
            // gvPeriodos
            // 
            this.gvPeriodos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAnio,
            this.colMes,
            this.colPeriodo,
            this.colCerrado,
            this.colFechaInicial,
            this.colFechaFinal});
            this.gvPeriodos.GridControl = this.gridPeriodos;
            this.gvPeriodos.Name = "gvPeriodos";
            this.gvPeriodos.OptionsSelection.MultiSelect = true;
            this.gvPeriodos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // 
            // colAnio
            // 
            this.colAnio.Caption = "Año";
            this.colAnio.FieldName = "anio";
            this.colAnio.Name = "colAnio";
            this.colAnio.Visible = true;
            this.colAnio.VisibleIndex = 1;
            this.colAnio.Width = 72;
            // 
            // colMes
            // 
            this.colMes.Caption = "Mes";
            this.colMes.FieldName = "mes";
            this.colMes.Name = "colMes";
            this.colMes.Visible = true;
            this.colMes.VisibleIndex = 2;
            this.colMes.Width = 91;
            // 
            // colPeriodo
            // 
            this.colPeriodo.Caption = "Periodo";
            this.colPeriodo.FieldName = "periodo";
            this.colPeriodo.Name = "colPeriodo";
            this.colPeriodo.Visible = true;
            this.colPeriodo.VisibleIndex = 3;
            this.colPeriodo.Width = 52;
            // 
            // colCerrado
            // 
            this.colCerrado.Caption = "Cerrado";
            this.colCerrado.FieldName = "cerrado";
            this.colCerrado.Name = "colCerrado";
            this.colCerrado.Visible = true;
            this.colCerrado.VisibleIndex = 4;
            this.colCerrado.Width = 61;
            // 
            // colFechaInicial
            // 
            this.colFechaInicial.Caption = "Desde";
            this.colFechaInicial.FieldName = "fecha_inicial";
            this.colFechaInicial.Name = "colFechaInicial";
            this.colFechaInicial.Visible = true;
            this.colFechaInicial.VisibleIndex = 5;
            this.colFechaInicial.Width = 132;
            // 
            // colFechaFinal
            // 
            this.colFechaFinal.Caption = "Hasta";
            this.colFechaFinal.FieldName = "fecha_final";
            this.colFechaFinal.Name = "colFechaFinal";
            this.colFechaFinal.Visible = true;
            this.colFechaFinal.VisibleIndex = 6;
            this.colFechaFinal.Width = 134;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // chParafiscales
            // 
            this.chParafiscales.AutoSize = true;
            this.chParafiscales.Location = new System.Drawing.Point(400, 12);
            this.chParafiscales.Name = "chParafiscales";
            this.chParafiscales.Size = new System.Drawing.Size(116, 17);
            this.chParafiscales.TabIndex = 10;
            this.chParafiscales.Text = "Quitar Parafiscales";
            this.chParafiscales.UseVisualStyleBackColor = true;
            // 
            // frmInterfaceNominaContabilidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 404);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmInterfaceNominaContabilidad";
            this.Text = "Interface Nomina Contabilidad";
            this.Load += new System.EventHandler(this.frmInterfaceNominaContabilidad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gGiro)).EndInit();
            this.gGiro.ResumeLayout(false);
            this.gGiro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaSalud.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaSalud.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaEgreso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaEgreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsecutivoEgreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCA.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsecutivoCA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPeriodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraEditors.GroupControl gGiro;
        private DevExpress.XtraEditors.DateEdit deFechaEgreso;
        private DevExpress.XtraEditors.TextEdit txtConsecutivoEgreso;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chGenerarEgreso;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.DateEdit deFechaCA;
        private DevExpress.XtraEditors.TextEdit txtConsecutivoCA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chGenerarCausacion;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraNavBar.NavBarItem btnEjecutar;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.CheckBox chPresupuesto;
        private System.Windows.Forms.CheckBox chNIIF;
        private System.Windows.Forms.CheckBox chAgruparT;
        private DevExpress.XtraEditors.DateEdit deFechaSalud;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chPagoTerceros;
        private DevExpress.XtraGrid.GridControl gridPeriodos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPeriodos;
        private DevExpress.XtraGrid.Columns.GridColumn colAnio;
        private DevExpress.XtraGrid.Columns.GridColumn colMes;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colCerrado;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFinal;
        private System.Windows.Forms.CheckBox chParafiscales;
    }
}
