namespace Nomina
{
    partial class frmOtrorgarVacaciones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOtrorgarVacaciones));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAplicar = new DevExpress.XtraBars.BarButtonItem();
            this.btnCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.btnImprimirPermiso = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridEmpleados = new DevExpress.XtraGrid.GridControl();
            this.gvEmpleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.empleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.rbPagadas = new System.Windows.Forms.RadioButton();
            this.rbDisfrutadas = new System.Windows.Forms.RadioButton();
            this.btnCalcular = new DevExpress.XtraEditors.SimpleButton();
            this.numDias = new System.Windows.Forms.NumericUpDown();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deFechaInicial = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridVacaciones = new DevExpress.XtraGrid.GridControl();
            this.gvVacaciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FechaIngreso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.diasc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.diasd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dias_trabajados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deFecha = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.vGridVacaciones = new DevExpress.XtraVerticalGrid.VGridControl();
            this.dias_pendientes = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.diasOtorgados = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.fecha_inicial = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.fecha_final = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.sabados = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.domingos = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.festivos = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.dias_habiles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.total = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.chSabadoHabil = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Calendario = new DevExpress.XtraScheduler.DateNavigator();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVacaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridVacaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chSabadoHabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Calendario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calendario.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnAplicar,
            this.btnCerrar,
            this.btnImprimirPermiso});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.OfficeUniversal;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1044, 52);
            // 
            // btnAplicar
            // 
            this.btnAplicar.Caption = "Aplicar Vacaciones";
            this.btnAplicar.Id = 1;
            this.btnAplicar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAplicar.ImageOptions.Image")));
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAplicar_ItemClick);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Id = 2;
            this.btnCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCerrar.ImageOptions.Image")));
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCerrar_ItemClick);
            // 
            // btnImprimirPermiso
            // 
            this.btnImprimirPermiso.Caption = "Imprimir Permiso";
            this.btnImprimirPermiso.Id = 3;
            this.btnImprimirPermiso.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirPermiso.ImageOptions.Image")));
            this.btnImprimirPermiso.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnImprimirPermiso.ImageOptions.LargeImage")));
            this.btnImprimirPermiso.Name = "btnImprimirPermiso";
            this.btnImprimirPermiso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImprimirPermiso_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Vacaciones";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAplicar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImprimirPermiso);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCerrar);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Otorgar Vacaciones";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 52);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridEmpleados);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.checkEdit1);
            this.splitContainerControl1.Panel2.Controls.Add(this.rbPagadas);
            this.splitContainerControl1.Panel2.Controls.Add(this.rbDisfrutadas);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnCalcular);
            this.splitContainerControl1.Panel2.Controls.Add(this.numDias);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.deFechaInicial);
            this.splitContainerControl1.Panel2.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridVacaciones);
            this.splitContainerControl1.Panel2.Controls.Add(this.vGridVacaciones);
            this.splitContainerControl1.Panel2.Controls.Add(this.chSabadoHabil);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1044, 465);
            this.splitContainerControl1.SplitterPosition = 460;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridEmpleados
            // 
            this.gridEmpleados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridEmpleados.Location = new System.Drawing.Point(0, 0);
            this.gridEmpleados.MainView = this.gvEmpleados;
            this.gridEmpleados.MenuManager = this.ribbonControl1;
            this.gridEmpleados.Name = "gridEmpleados";
            this.gridEmpleados.Size = new System.Drawing.Size(460, 465);
            this.gridEmpleados.TabIndex = 1;
            this.gridEmpleados.UseEmbeddedNavigator = true;
            this.gridEmpleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpleados});
            // 
            // gvEmpleados
            // 
            this.gvEmpleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.codigo,
            this.empleado});
            this.gvEmpleados.GridControl = this.gridEmpleados;
            this.gvEmpleados.Name = "gvEmpleados";
            this.gvEmpleados.OptionsBehavior.Editable = false;
            this.gvEmpleados.OptionsView.ShowAutoFilterRow = true;
            this.gvEmpleados.OptionsView.ShowGroupPanel = false;
            this.gvEmpleados.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvEmpleados_FocusedRowChanged);
            // 
            // codigo
            // 
            this.codigo.Caption = "CODIGO";
            this.codigo.FieldName = "codigo";
            this.codigo.Name = "codigo";
            this.codigo.Visible = true;
            this.codigo.VisibleIndex = 0;
            this.codigo.Width = 102;
            // 
            // empleado
            // 
            this.empleado.Caption = "NOMBRE";
            this.empleado.FieldName = "nombre";
            this.empleado.Name = "empleado";
            this.empleado.Visible = true;
            this.empleado.VisibleIndex = 1;
            this.empleado.Width = 340;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(263, 4);
            this.checkEdit1.MenuManager = this.ribbonControl1;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Calcular Solidaridad Pensional";
            this.checkEdit1.Size = new System.Drawing.Size(167, 19);
            this.checkEdit1.TabIndex = 13;
            // 
            // rbPagadas
            // 
            this.rbPagadas.AutoSize = true;
            this.rbPagadas.Location = new System.Drawing.Point(191, 5);
            this.rbPagadas.Name = "rbPagadas";
            this.rbPagadas.Size = new System.Drawing.Size(66, 17);
            this.rbPagadas.TabIndex = 12;
            this.rbPagadas.Text = "Pagadas";
            this.rbPagadas.UseVisualStyleBackColor = true;
            // 
            // rbDisfrutadas
            // 
            this.rbDisfrutadas.AutoSize = true;
            this.rbDisfrutadas.Checked = true;
            this.rbDisfrutadas.Location = new System.Drawing.Point(105, 5);
            this.rbDisfrutadas.Name = "rbDisfrutadas";
            this.rbDisfrutadas.Size = new System.Drawing.Size(80, 17);
            this.rbDisfrutadas.TabIndex = 11;
            this.rbDisfrutadas.TabStop = true;
            this.rbDisfrutadas.Text = "Disfrutadas";
            this.rbDisfrutadas.UseVisualStyleBackColor = true;
            // 
            // btnCalcular
            // 
            this.btnCalcular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCalcular.ImageOptions.Image")));
            this.btnCalcular.Location = new System.Drawing.Point(352, 23);
            this.btnCalcular.Name = "btnCalcular";
            this.btnCalcular.Size = new System.Drawing.Size(91, 23);
            this.btnCalcular.TabIndex = 10;
            this.btnCalcular.Text = "Calcular";
            this.btnCalcular.Click += new System.EventHandler(this.btnCalcular_Click);
            // 
            // numDias
            // 
            this.numDias.Location = new System.Drawing.Point(266, 26);
            this.numDias.Name = "numDias";
            this.numDias.Size = new System.Drawing.Size(59, 21);
            this.numDias.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(187, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Dias a Otorgar:";
            // 
            // deFechaInicial
            // 
            this.deFechaInicial.EditValue = null;
            this.deFechaInicial.Location = new System.Drawing.Point(81, 27);
            this.deFechaInicial.MenuManager = this.ribbonControl1;
            this.deFechaInicial.Name = "deFechaInicial";
            this.deFechaInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaInicial.Size = new System.Drawing.Size(100, 20);
            this.deFechaInicial.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Fecha Inicial:";
            // 
            // gridVacaciones
            // 
            this.gridVacaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridVacaciones.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridVacaciones.Location = new System.Drawing.Point(-1, 51);
            this.gridVacaciones.MainView = this.gvVacaciones;
            this.gridVacaciones.MenuManager = this.ribbonControl1;
            this.gridVacaciones.Name = "gridVacaciones";
            this.gridVacaciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.deFecha});
            this.gridVacaciones.Size = new System.Drawing.Size(563, 45);
            this.gridVacaciones.TabIndex = 5;
            this.gridVacaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVacaciones});
            // 
            // gvVacaciones
            // 
            this.gvVacaciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FechaIngreso,
            this.diasc,
            this.diasd,
            this.dias_trabajados});
            this.gvVacaciones.GridControl = this.gridVacaciones;
            this.gvVacaciones.Name = "gvVacaciones";
            this.gvVacaciones.OptionsView.ShowGroupPanel = false;
            // 
            // FechaIngreso
            // 
            this.FechaIngreso.Caption = "Fec Ingreso";
            this.FechaIngreso.FieldName = "fechaing";
            this.FechaIngreso.Name = "FechaIngreso";
            this.FechaIngreso.OptionsColumn.ReadOnly = true;
            this.FechaIngreso.Visible = true;
            this.FechaIngreso.VisibleIndex = 0;
            this.FechaIngreso.Width = 86;
            // 
            // diasc
            // 
            this.diasc.Caption = "Dias Corresp";
            this.diasc.FieldName = "dias_correspondientes";
            this.diasc.Name = "diasc";
            this.diasc.OptionsColumn.ReadOnly = true;
            this.diasc.Visible = true;
            this.diasc.VisibleIndex = 2;
            this.diasc.Width = 88;
            // 
            // diasd
            // 
            this.diasd.Caption = "D. Disfrutados";
            this.diasd.FieldName = "dias_disfrutados";
            this.diasd.Name = "diasd";
            this.diasd.Visible = true;
            this.diasd.VisibleIndex = 3;
            this.diasd.Width = 89;
            // 
            // dias_trabajados
            // 
            this.dias_trabajados.Caption = "Dias Trabajados";
            this.dias_trabajados.FieldName = "dias_trabajados";
            this.dias_trabajados.Name = "dias_trabajados";
            this.dias_trabajados.Visible = true;
            this.dias_trabajados.VisibleIndex = 1;
            this.dias_trabajados.Width = 86;
            // 
            // deFecha
            // 
            this.deFecha.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deFecha.AutoHeight = false;
            this.deFecha.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFecha.Name = "deFecha";
            // 
            // vGridVacaciones
            // 
            this.vGridVacaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vGridVacaciones.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.vGridVacaciones.Location = new System.Drawing.Point(0, 102);
            this.vGridVacaciones.Name = "vGridVacaciones";
            this.vGridVacaciones.RecordWidth = 606;
            this.vGridVacaciones.RowHeaderWidth = 162;
            this.vGridVacaciones.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.dias_pendientes,
            this.diasOtorgados,
            this.fecha_inicial,
            this.fecha_final,
            this.sabados,
            this.domingos,
            this.festivos,
            this.dias_habiles,
            this.total});
            this.vGridVacaciones.Size = new System.Drawing.Size(562, 165);
            this.vGridVacaciones.TabIndex = 4;
            // 
            // dias_pendientes
            // 
            this.dias_pendientes.Appearance.Options.UseTextOptions = true;
            this.dias_pendientes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dias_pendientes.Name = "dias_pendientes";
            this.dias_pendientes.Properties.Caption = "Dias Pendientes a la Fecha";
            this.dias_pendientes.Properties.FieldName = "dias_pendientes";
            this.dias_pendientes.Visible = false;
            // 
            // diasOtorgados
            // 
            this.diasOtorgados.Appearance.Options.UseTextOptions = true;
            this.diasOtorgados.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.diasOtorgados.Name = "diasOtorgados";
            this.diasOtorgados.Properties.Caption = "Dias Otorgados (Disfrute)";
            this.diasOtorgados.Properties.FieldName = "dias_otorgados";
            // 
            // fecha_inicial
            // 
            this.fecha_inicial.Appearance.Options.UseTextOptions = true;
            this.fecha_inicial.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fecha_inicial.Name = "fecha_inicial";
            this.fecha_inicial.Properties.Caption = "Fecha Salida";
            this.fecha_inicial.Properties.FieldName = "fecha_inicial";
            // 
            // fecha_final
            // 
            this.fecha_final.Appearance.Options.UseTextOptions = true;
            this.fecha_final.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fecha_final.Name = "fecha_final";
            this.fecha_final.Properties.Caption = "Fecha Entrada";
            this.fecha_final.Properties.FieldName = "fecha_final";
            // 
            // sabados
            // 
            this.sabados.Appearance.Options.UseTextOptions = true;
            this.sabados.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sabados.Name = "sabados";
            this.sabados.Properties.Caption = "Sabados";
            this.sabados.Properties.FieldName = "sabados";
            // 
            // domingos
            // 
            this.domingos.Appearance.Options.UseTextOptions = true;
            this.domingos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.domingos.Name = "domingos";
            this.domingos.Properties.Caption = "Domingos";
            this.domingos.Properties.FieldName = "domingos";
            // 
            // festivos
            // 
            this.festivos.Appearance.Options.UseTextOptions = true;
            this.festivos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.festivos.Name = "festivos";
            this.festivos.Properties.Caption = "festivos";
            this.festivos.Properties.FieldName = "festivos";
            // 
            // dias_habiles
            // 
            this.dias_habiles.Appearance.Options.UseTextOptions = true;
            this.dias_habiles.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dias_habiles.Name = "dias_habiles";
            this.dias_habiles.Properties.Caption = "Dias Habiles";
            this.dias_habiles.Properties.FieldName = "dias_habiles";
            // 
            // total
            // 
            this.total.Appearance.Options.UseTextOptions = true;
            this.total.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.total.Name = "total";
            this.total.Properties.Caption = "Total";
            this.total.Properties.FieldName = "total";
            // 
            // chSabadoHabil
            // 
            this.chSabadoHabil.Location = new System.Drawing.Point(2, 4);
            this.chSabadoHabil.MenuManager = this.ribbonControl1;
            this.chSabadoHabil.Name = "chSabadoHabil";
            this.chSabadoHabil.Properties.Caption = "Sábado día habil";
            this.chSabadoHabil.Size = new System.Drawing.Size(108, 19);
            this.chSabadoHabil.TabIndex = 1;
            this.chSabadoHabil.CheckedChanged += new System.EventHandler(this.chSabadoHabil_CheckedChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.Calendario);
            this.groupControl1.Location = new System.Drawing.Point(0, 273);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(565, 192);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Días a Disfrutar";
            // 
            // Calendario
            // 
            this.Calendario.Appearance.Options.UseTextOptions = true;
            this.Calendario.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Calendario.CalendarAppearance.CalendarHeader.Options.UseTextOptions = true;
            this.Calendario.CalendarAppearance.CalendarHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Calendario.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Calendario.CellPadding = new System.Windows.Forms.Padding(2);
            this.Calendario.DateTime = new System.DateTime(2016, 3, 9, 0, 0, 0, 0);
            this.Calendario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Calendario.EditValue = new System.DateTime(2016, 3, 9, 0, 0, 0, 0);
            this.Calendario.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.Calendario.HighlightHolidays = false;
            this.Calendario.Location = new System.Drawing.Point(2, 20);
            this.Calendario.Name = "Calendario";
            this.Calendario.ReadOnly = true;
            this.Calendario.ShowTodayButton = false;
            this.Calendario.Size = new System.Drawing.Size(561, 170);
            this.Calendario.TabIndex = 0;
            this.Calendario.CustomDrawDayNumberCell += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.Calendario_CustomDrawDayNumberCell);
            // 
            // frmOtrorgarVacaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 517);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "frmOtrorgarVacaciones";
            this.Text = "Otrorgar Vacaciones";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmOtrorgarVacaciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVacaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridVacaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chSabadoHabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Calendario.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Calendario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnAplicar;
        private DevExpress.XtraBars.BarButtonItem btnCerrar;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraVerticalGrid.VGridControl vGridVacaciones;
        private DevExpress.XtraEditors.CheckEdit chSabadoHabil;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridVacaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVacaciones;
        private DevExpress.XtraGrid.Columns.GridColumn FechaIngreso;
        private DevExpress.XtraGrid.Columns.GridColumn diasc;
        private DevExpress.XtraGrid.Columns.GridColumn diasd;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        private DevExpress.XtraScheduler.DateNavigator Calendario;
        private DevExpress.XtraGrid.Columns.GridColumn dias_trabajados;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit deFecha;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow dias_pendientes;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow diasOtorgados;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow fecha_inicial;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow fecha_final;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow sabados;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow domingos;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow festivos;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow dias_habiles;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow total;
        private System.Windows.Forms.NumericUpDown numDias;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCalcular;
        private DevExpress.XtraBars.BarButtonItem btnImprimirPermiso;
        private DevExpress.XtraGrid.GridControl gridEmpleados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpleados;
        private DevExpress.XtraGrid.Columns.GridColumn codigo;
        private DevExpress.XtraGrid.Columns.GridColumn empleado;
        public DevExpress.XtraEditors.DateEdit deFechaInicial;
        private System.Windows.Forms.RadioButton rbPagadas;
        private System.Windows.Forms.RadioButton rbDisfrutadas;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
    }
}
