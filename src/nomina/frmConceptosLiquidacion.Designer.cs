namespace Nomina
{
    partial class frmConceptosLiquidacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConceptosLiquidacion));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnGuardar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnBuscar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnLimpiar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.chSubsistencia = new System.Windows.Forms.CheckBox();
            this.chVacacionesDisfrutadas = new System.Windows.Forms.CheckBox();
            this.chProviciona = new System.Windows.Forms.CheckBox();
            this.chReajusteSalarial = new System.Windows.Forms.CheckBox();
            this.chFechas = new System.Windows.Forms.CheckBox();
            this.IGE = new System.Windows.Forms.CheckBox();
            this.IRL = new System.Windows.Forms.CheckBox();
            this.APV = new System.Windows.Forms.CheckBox();
            this.LMA = new System.Windows.Forms.CheckBox();
            this.SLN = new System.Windows.Forms.CheckBox();
            this.chRecreacion = new System.Windows.Forms.CheckBox();
            this.chPrimaAntiguedad = new System.Windows.Forms.CheckBox();
            this.chPrimaVacaciones = new System.Windows.Forms.CheckBox();
            this.chPrimaExtralegal = new System.Windows.Forms.CheckBox();
            this.chRecargoNocturno = new System.Windows.Forms.CheckBox();
            this.chFNA = new System.Windows.Forms.CheckBox();
            this.chPrimaNavidad = new System.Windows.Forms.CheckBox();
            this.chInteresCesantias = new System.Windows.Forms.CheckBox();
            this.chCesantias = new System.Windows.Forms.CheckBox();
            this.chBSP = new System.Windows.Forms.CheckBox();
            this.chVacaciones = new System.Windows.Forms.CheckBox();
            this.chParafiscales = new System.Windows.Forms.CheckBox();
            this.chFactorSalarial = new System.Windows.Forms.CheckBox();
            this.chRetefuente = new System.Windows.Forms.CheckBox();
            this.chFondoSolidaridad = new System.Windows.Forms.CheckBox();
            this.chEsPension = new System.Windows.Forms.CheckBox();
            this.chEsSalud = new System.Windows.Forms.CheckBox();
            this.rbNinguno = new System.Windows.Forms.CheckBox();
            this.rbValor = new System.Windows.Forms.CheckBox();
            this.rbCantidad = new System.Windows.Forms.CheckBox();
            this.chConceptoInteres = new System.Windows.Forms.CheckBox();
            this.lblEdicion = new System.Windows.Forms.Label();
            this.chConceptoGeneral = new System.Windows.Forms.CheckBox();
            this.txtDecimales = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.ddlAproximacion = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.seTerceros = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.numero_identificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.razon_social = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chImprimir = new System.Windows.Forms.CheckBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chConceptoPrima = new System.Windows.Forms.CheckBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.seModulo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.codmodulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NombreModulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seGrupo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.codgrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtConcepto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbTipo = new System.Windows.Forms.ComboBox();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridVariables = new DevExpress.XtraGrid.GridControl();
            this.gvVariables = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.variable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMenos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimales.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seTerceros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seModulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConcepto.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVariables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVariables)).BeginInit();
            this.menuStrip1.SuspendLayout();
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
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(732, 398);
            this.splitContainerControl1.SplitterPosition = 164;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnGuardar,
            this.btnLimpiar,
            this.btnCerrar,
            this.btnBuscar});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 164;
            this.navBarControl1.Size = new System.Drawing.Size(164, 398);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnGuardar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnBuscar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnLimpiar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCerrar)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Caption = "Guardar Concepto";
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnGuardar.SmallImage")));
            this.btnGuardar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnGuardar_LinkClicked);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Caption = "Buscar";
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBuscar.SmallImage")));
            this.btnBuscar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnBuscar_LinkClicked);
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Caption = "Limpiar";
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLimpiar.SmallImage")));
            this.btnLimpiar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnLimpiar_LinkClicked);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCerrar.SmallImage")));
            this.btnCerrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(563, 398);
            this.xtraTabControl1.TabIndex = 18;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.chSubsistencia);
            this.xtraTabPage1.Controls.Add(this.chVacacionesDisfrutadas);
            this.xtraTabPage1.Controls.Add(this.chProviciona);
            this.xtraTabPage1.Controls.Add(this.chReajusteSalarial);
            this.xtraTabPage1.Controls.Add(this.chFechas);
            this.xtraTabPage1.Controls.Add(this.IGE);
            this.xtraTabPage1.Controls.Add(this.IRL);
            this.xtraTabPage1.Controls.Add(this.APV);
            this.xtraTabPage1.Controls.Add(this.LMA);
            this.xtraTabPage1.Controls.Add(this.SLN);
            this.xtraTabPage1.Controls.Add(this.chRecreacion);
            this.xtraTabPage1.Controls.Add(this.chPrimaAntiguedad);
            this.xtraTabPage1.Controls.Add(this.chPrimaVacaciones);
            this.xtraTabPage1.Controls.Add(this.chPrimaExtralegal);
            this.xtraTabPage1.Controls.Add(this.chRecargoNocturno);
            this.xtraTabPage1.Controls.Add(this.chFNA);
            this.xtraTabPage1.Controls.Add(this.chPrimaNavidad);
            this.xtraTabPage1.Controls.Add(this.chInteresCesantias);
            this.xtraTabPage1.Controls.Add(this.chCesantias);
            this.xtraTabPage1.Controls.Add(this.chBSP);
            this.xtraTabPage1.Controls.Add(this.chVacaciones);
            this.xtraTabPage1.Controls.Add(this.chParafiscales);
            this.xtraTabPage1.Controls.Add(this.chFactorSalarial);
            this.xtraTabPage1.Controls.Add(this.chRetefuente);
            this.xtraTabPage1.Controls.Add(this.chFondoSolidaridad);
            this.xtraTabPage1.Controls.Add(this.chEsPension);
            this.xtraTabPage1.Controls.Add(this.chEsSalud);
            this.xtraTabPage1.Controls.Add(this.rbNinguno);
            this.xtraTabPage1.Controls.Add(this.rbValor);
            this.xtraTabPage1.Controls.Add(this.rbCantidad);
            this.xtraTabPage1.Controls.Add(this.chConceptoInteres);
            this.xtraTabPage1.Controls.Add(this.lblEdicion);
            this.xtraTabPage1.Controls.Add(this.chConceptoGeneral);
            this.xtraTabPage1.Controls.Add(this.txtDecimales);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Controls.Add(this.ddlAproximacion);
            this.xtraTabPage1.Controls.Add(this.groupBox3);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.chImprimir);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.chConceptoPrima);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.seModulo);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.seGrupo);
            this.xtraTabPage1.Controls.Add(this.txtConcepto);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.cbTipo);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(557, 370);
            this.xtraTabPage1.Text = "Datos del Concepto";
            // 
            // chSubsistencia
            // 
            this.chSubsistencia.AutoSize = true;
            this.chSubsistencia.Location = new System.Drawing.Point(254, 330);
            this.chSubsistencia.Name = "chSubsistencia";
            this.chSubsistencia.Size = new System.Drawing.Size(85, 17);
            this.chSubsistencia.TabIndex = 49;
            this.chSubsistencia.Text = "Subsistencia";
            this.chSubsistencia.UseVisualStyleBackColor = true;
            // 
            // chVacacionesDisfrutadas
            // 
            this.chVacacionesDisfrutadas.AutoSize = true;
            this.chVacacionesDisfrutadas.Location = new System.Drawing.Point(398, 205);
            this.chVacacionesDisfrutadas.Name = "chVacacionesDisfrutadas";
            this.chVacacionesDisfrutadas.Size = new System.Drawing.Size(137, 17);
            this.chVacacionesDisfrutadas.TabIndex = 47;
            this.chVacacionesDisfrutadas.Text = "Vacaciones Disfrutadas";
            this.chVacacionesDisfrutadas.UseVisualStyleBackColor = true;
            // 
            // chProviciona
            // 
            this.chProviciona.AutoSize = true;
            this.chProviciona.Location = new System.Drawing.Point(254, 283);
            this.chProviciona.Name = "chProviciona";
            this.chProviciona.Size = new System.Drawing.Size(79, 17);
            this.chProviciona.TabIndex = 46;
            this.chProviciona.Text = "Provisionar";
            this.chProviciona.UseVisualStyleBackColor = true;
            // 
            // chReajusteSalarial
            // 
            this.chReajusteSalarial.AutoSize = true;
            this.chReajusteSalarial.Location = new System.Drawing.Point(254, 299);
            this.chReajusteSalarial.Name = "chReajusteSalarial";
            this.chReajusteSalarial.Size = new System.Drawing.Size(106, 17);
            this.chReajusteSalarial.TabIndex = 45;
            this.chReajusteSalarial.Text = "Reajuste Salarial";
            this.chReajusteSalarial.UseVisualStyleBackColor = true;
            // 
            // chFechas
            // 
            this.chFechas.AutoSize = true;
            this.chFechas.Location = new System.Drawing.Point(112, 79);
            this.chFechas.Name = "chFechas";
            this.chFechas.Size = new System.Drawing.Size(153, 17);
            this.chFechas.TabIndex = 44;
            this.chFechas.Text = "Requerir Rango de Fechas";
            this.chFechas.UseVisualStyleBackColor = true;
            // 
            // IGE
            // 
            this.IGE.AutoSize = true;
            this.IGE.Location = new System.Drawing.Point(22, 337);
            this.IGE.Name = "IGE";
            this.IGE.Size = new System.Drawing.Size(124, 17);
            this.IGE.TabIndex = 43;
            this.IGE.Text = "Incapacidad General";
            this.IGE.UseVisualStyleBackColor = true;
            // 
            // IRL
            // 
            this.IRL.AutoSize = true;
            this.IRL.Location = new System.Drawing.Point(22, 322);
            this.IRL.Name = "IRL";
            this.IRL.Size = new System.Drawing.Size(172, 17);
            this.IRL.TabIndex = 42;
            this.IRL.Text = "Incapacidad Accidente Laboral";
            this.IRL.UseVisualStyleBackColor = true;
            // 
            // APV
            // 
            this.APV.AutoSize = true;
            this.APV.Location = new System.Drawing.Point(22, 181);
            this.APV.Name = "APV";
            this.APV.Size = new System.Drawing.Size(110, 17);
            this.APV.TabIndex = 41;
            this.APV.Text = "Aporte Voluntario";
            this.APV.UseVisualStyleBackColor = true;
            // 
            // LMA
            // 
            this.LMA.AutoSize = true;
            this.LMA.Location = new System.Drawing.Point(254, 190);
            this.LMA.Name = "LMA";
            this.LMA.Size = new System.Drawing.Size(135, 17);
            this.LMA.TabIndex = 40;
            this.LMA.Text = "Licencia de Maternidad";
            this.LMA.UseVisualStyleBackColor = true;
            // 
            // SLN
            // 
            this.SLN.AutoSize = true;
            this.SLN.Location = new System.Drawing.Point(254, 347);
            this.SLN.Name = "SLN";
            this.SLN.Size = new System.Drawing.Size(156, 17);
            this.SLN.TabIndex = 39;
            this.SLN.Text = "Suspensión Temporal (SLN)";
            this.SLN.UseVisualStyleBackColor = true;
            // 
            // chRecreacion
            // 
            this.chRecreacion.AutoSize = true;
            this.chRecreacion.Location = new System.Drawing.Point(22, 211);
            this.chRecreacion.Name = "chRecreacion";
            this.chRecreacion.Size = new System.Drawing.Size(153, 17);
            this.chRecreacion.TabIndex = 30;
            this.chRecreacion.Text = "Bonificación de Recreación";
            this.chRecreacion.UseVisualStyleBackColor = true;
            // 
            // chPrimaAntiguedad
            // 
            this.chPrimaAntiguedad.AutoSize = true;
            this.chPrimaAntiguedad.Location = new System.Drawing.Point(254, 206);
            this.chPrimaAntiguedad.Name = "chPrimaAntiguedad";
            this.chPrimaAntiguedad.Size = new System.Drawing.Size(125, 17);
            this.chPrimaAntiguedad.TabIndex = 29;
            this.chPrimaAntiguedad.Text = "Prima de Antiguedad";
            this.chPrimaAntiguedad.UseVisualStyleBackColor = true;
            // 
            // chPrimaVacaciones
            // 
            this.chPrimaVacaciones.AutoSize = true;
            this.chPrimaVacaciones.Location = new System.Drawing.Point(254, 269);
            this.chPrimaVacaciones.Name = "chPrimaVacaciones";
            this.chPrimaVacaciones.Size = new System.Drawing.Size(123, 17);
            this.chPrimaVacaciones.TabIndex = 28;
            this.chPrimaVacaciones.Text = "Prima de Vacaciones";
            this.chPrimaVacaciones.UseVisualStyleBackColor = true;
            // 
            // chPrimaExtralegal
            // 
            this.chPrimaExtralegal.AutoSize = true;
            this.chPrimaExtralegal.Location = new System.Drawing.Point(254, 237);
            this.chPrimaExtralegal.Name = "chPrimaExtralegal";
            this.chPrimaExtralegal.Size = new System.Drawing.Size(103, 17);
            this.chPrimaExtralegal.TabIndex = 27;
            this.chPrimaExtralegal.Text = "Prima Extralegal";
            this.chPrimaExtralegal.UseVisualStyleBackColor = true;
            // 
            // chRecargoNocturno
            // 
            this.chRecargoNocturno.AutoSize = true;
            this.chRecargoNocturno.Location = new System.Drawing.Point(254, 315);
            this.chRecargoNocturno.Name = "chRecargoNocturno";
            this.chRecargoNocturno.Size = new System.Drawing.Size(113, 17);
            this.chRecargoNocturno.TabIndex = 26;
            this.chRecargoNocturno.Text = "Recargo Nocturno";
            this.chRecargoNocturno.UseVisualStyleBackColor = true;
            // 
            // chFNA
            // 
            this.chFNA.AutoSize = true;
            this.chFNA.Location = new System.Drawing.Point(22, 167);
            this.chFNA.Name = "chFNA";
            this.chFNA.Size = new System.Drawing.Size(185, 17);
            this.chFNA.TabIndex = 25;
            this.chFNA.Text = "Afecta Fondo Nacional de Ahorro";
            this.chFNA.UseVisualStyleBackColor = true;
            // 
            // chPrimaNavidad
            // 
            this.chPrimaNavidad.AutoSize = true;
            this.chPrimaNavidad.Location = new System.Drawing.Point(254, 222);
            this.chPrimaNavidad.Name = "chPrimaNavidad";
            this.chPrimaNavidad.Size = new System.Drawing.Size(109, 17);
            this.chPrimaNavidad.TabIndex = 24;
            this.chPrimaNavidad.Text = "Prima de Navidad";
            this.chPrimaNavidad.UseVisualStyleBackColor = true;
            // 
            // chInteresCesantias
            // 
            this.chInteresCesantias.AutoSize = true;
            this.chInteresCesantias.Location = new System.Drawing.Point(22, 353);
            this.chInteresCesantias.Name = "chInteresCesantias";
            this.chInteresCesantias.Size = new System.Drawing.Size(111, 17);
            this.chInteresCesantias.TabIndex = 18;
            this.chInteresCesantias.Text = "Interés Cesantías";
            this.chInteresCesantias.UseVisualStyleBackColor = true;
            // 
            // chCesantias
            // 
            this.chCesantias.AutoSize = true;
            this.chCesantias.Location = new System.Drawing.Point(22, 227);
            this.chCesantias.Name = "chCesantias";
            this.chCesantias.Size = new System.Drawing.Size(73, 17);
            this.chCesantias.TabIndex = 17;
            this.chCesantias.Text = "Cesantías";
            this.chCesantias.UseVisualStyleBackColor = true;
            // 
            // chBSP
            // 
            this.chBSP.AutoSize = true;
            this.chBSP.Location = new System.Drawing.Point(22, 197);
            this.chBSP.Name = "chBSP";
            this.chBSP.Size = new System.Drawing.Size(178, 17);
            this.chBSP.TabIndex = 23;
            this.chBSP.Text = "Bonificación Servicios Prestados";
            this.chBSP.UseVisualStyleBackColor = true;
            // 
            // chVacaciones
            // 
            this.chVacaciones.AutoSize = true;
            this.chVacaciones.Location = new System.Drawing.Point(398, 221);
            this.chVacaciones.Name = "chVacaciones";
            this.chVacaciones.Size = new System.Drawing.Size(123, 17);
            this.chVacaciones.TabIndex = 16;
            this.chVacaciones.Text = "Vacaciones Pagadas";
            this.chVacaciones.UseVisualStyleBackColor = true;
            // 
            // chParafiscales
            // 
            this.chParafiscales.AutoSize = true;
            this.chParafiscales.Location = new System.Drawing.Point(62, 121);
            this.chParafiscales.Name = "chParafiscales";
            this.chParafiscales.Size = new System.Drawing.Size(118, 17);
            this.chParafiscales.TabIndex = 12;
            this.chParafiscales.Text = "Afecta Parafiscales";
            this.chParafiscales.UseVisualStyleBackColor = true;
            // 
            // chFactorSalarial
            // 
            this.chFactorSalarial.AutoSize = true;
            this.chFactorSalarial.Location = new System.Drawing.Point(22, 306);
            this.chFactorSalarial.Name = "chFactorSalarial";
            this.chFactorSalarial.Size = new System.Drawing.Size(152, 17);
            this.chFactorSalarial.TabIndex = 15;
            this.chFactorSalarial.Text = "Factor para Salud/Pension";
            this.chFactorSalarial.UseVisualStyleBackColor = true;
            // 
            // chRetefuente
            // 
            this.chRetefuente.AutoSize = true;
            this.chRetefuente.Location = new System.Drawing.Point(181, 121);
            this.chRetefuente.Name = "chRetefuente";
            this.chRetefuente.Size = new System.Drawing.Size(116, 17);
            this.chRetefuente.TabIndex = 13;
            this.chRetefuente.Text = "Afecta Retefuente";
            this.chRetefuente.UseVisualStyleBackColor = true;
            // 
            // chFondoSolidaridad
            // 
            this.chFondoSolidaridad.AutoSize = true;
            this.chFondoSolidaridad.Location = new System.Drawing.Point(22, 259);
            this.chFondoSolidaridad.Name = "chFondoSolidaridad";
            this.chFondoSolidaridad.Size = new System.Drawing.Size(188, 17);
            this.chFondoSolidaridad.TabIndex = 21;
            this.chFondoSolidaridad.Text = "Es Fondo de Solidaridad Pensional";
            this.chFondoSolidaridad.UseVisualStyleBackColor = true;
            // 
            // chEsPension
            // 
            this.chEsPension.AutoSize = true;
            this.chEsPension.Location = new System.Drawing.Point(22, 291);
            this.chEsPension.Name = "chEsPension";
            this.chEsPension.Size = new System.Drawing.Size(77, 17);
            this.chEsPension.TabIndex = 20;
            this.chEsPension.Text = "Es Pensión";
            this.chEsPension.UseVisualStyleBackColor = true;
            // 
            // chEsSalud
            // 
            this.chEsSalud.AutoSize = true;
            this.chEsSalud.Location = new System.Drawing.Point(22, 275);
            this.chEsSalud.Name = "chEsSalud";
            this.chEsSalud.Size = new System.Drawing.Size(66, 17);
            this.chEsSalud.TabIndex = 19;
            this.chEsSalud.Text = "Es Salud";
            this.chEsSalud.UseVisualStyleBackColor = true;
            // 
            // rbNinguno
            // 
            this.rbNinguno.AutoSize = true;
            this.rbNinguno.Checked = true;
            this.rbNinguno.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbNinguno.Location = new System.Drawing.Point(211, 98);
            this.rbNinguno.Name = "rbNinguno";
            this.rbNinguno.Size = new System.Drawing.Size(65, 17);
            this.rbNinguno.TabIndex = 9;
            this.rbNinguno.Text = "Ninguno";
            this.rbNinguno.UseVisualStyleBackColor = true;
            this.rbNinguno.CheckedChanged += new System.EventHandler(this.rbNinguno_CheckedChanged);
            // 
            // rbValor
            // 
            this.rbValor.AutoSize = true;
            this.rbValor.Location = new System.Drawing.Point(162, 98);
            this.rbValor.Name = "rbValor";
            this.rbValor.Size = new System.Drawing.Size(50, 17);
            this.rbValor.TabIndex = 8;
            this.rbValor.Text = "Valor";
            this.rbValor.UseVisualStyleBackColor = true;
            this.rbValor.CheckedChanged += new System.EventHandler(this.rbValor_CheckedChanged);
            // 
            // rbCantidad
            // 
            this.rbCantidad.AutoSize = true;
            this.rbCantidad.Location = new System.Drawing.Point(96, 99);
            this.rbCantidad.Name = "rbCantidad";
            this.rbCantidad.Size = new System.Drawing.Size(69, 17);
            this.rbCantidad.TabIndex = 7;
            this.rbCantidad.Text = "Cantidad";
            this.rbCantidad.UseVisualStyleBackColor = true;
            this.rbCantidad.CheckedChanged += new System.EventHandler(this.rbCantidad_CheckedChanged);
            // 
            // chConceptoInteres
            // 
            this.chConceptoInteres.AutoSize = true;
            this.chConceptoInteres.Location = new System.Drawing.Point(22, 243);
            this.chConceptoInteres.Name = "chConceptoInteres";
            this.chConceptoInteres.Size = new System.Drawing.Size(176, 17);
            this.chConceptoInteres.TabIndex = 22;
            this.chConceptoInteres.Text = "Concepto para Calcular Interes";
            this.chConceptoInteres.UseVisualStyleBackColor = true;
            // 
            // lblEdicion
            // 
            this.lblEdicion.AutoSize = true;
            this.lblEdicion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEdicion.ForeColor = System.Drawing.Color.Red;
            this.lblEdicion.Location = new System.Drawing.Point(282, 11);
            this.lblEdicion.Name = "lblEdicion";
            this.lblEdicion.Size = new System.Drawing.Size(140, 16);
            this.lblEdicion.TabIndex = 38;
            this.lblEdicion.Text = "EDITANDO CONCEPTO";
            this.lblEdicion.Visible = false;
            // 
            // chConceptoGeneral
            // 
            this.chConceptoGeneral.AutoSize = true;
            this.chConceptoGeneral.Location = new System.Drawing.Point(429, 79);
            this.chConceptoGeneral.Name = "chConceptoGeneral";
            this.chConceptoGeneral.Size = new System.Drawing.Size(112, 17);
            this.chConceptoGeneral.TabIndex = 6;
            this.chConceptoGeneral.Text = "Concepto General";
            this.chConceptoGeneral.UseVisualStyleBackColor = true;
            // 
            // txtDecimales
            // 
            this.txtDecimales.EditValue = "0";
            this.txtDecimales.Location = new System.Drawing.Point(393, 96);
            this.txtDecimales.Name = "txtDecimales";
            this.txtDecimales.Size = new System.Drawing.Size(39, 20);
            this.txtDecimales.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(284, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Posiciones Decimales:";
            // 
            // ddlAproximacion
            // 
            this.ddlAproximacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlAproximacion.FormattingEnabled = true;
            this.ddlAproximacion.Location = new System.Drawing.Point(92, 146);
            this.ddlAproximacion.Name = "ddlAproximacion";
            this.ddlAproximacion.Size = new System.Drawing.Size(167, 21);
            this.ddlAproximacion.TabIndex = 11;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.seTerceros);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(266, 144);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(254, 40);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Afecta Tercero:";
            // 
            // seTerceros
            // 
            this.seTerceros.Location = new System.Drawing.Point(6, 17);
            this.seTerceros.Name = "seTerceros";
            this.seTerceros.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seTerceros.Properties.Appearance.Options.UseFont = true;
            this.seTerceros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seTerceros.Properties.DisplayMember = "razon_social";
            this.seTerceros.Properties.ValueMember = "numero_identificacion";
            this.seTerceros.Properties.View = this.gridView2;
            this.seTerceros.Size = new System.Drawing.Size(242, 18);
            this.seTerceros.TabIndex = 14;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.numero_identificacion,
            this.razon_social});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // numero_identificacion
            // 
            this.numero_identificacion.Caption = "NIT";
            this.numero_identificacion.FieldName = "numero_identificacion";
            this.numero_identificacion.Name = "numero_identificacion";
            this.numero_identificacion.Visible = true;
            this.numero_identificacion.VisibleIndex = 0;
            this.numero_identificacion.Width = 245;
            // 
            // razon_social
            // 
            this.razon_social.Caption = "NOMBRE";
            this.razon_social.FieldName = "razon_social";
            this.razon_social.Name = "razon_social";
            this.razon_social.Visible = true;
            this.razon_social.VisibleIndex = 1;
            this.razon_social.Width = 833;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 148);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(68, 13);
            this.labelControl7.TabIndex = 25;
            this.labelControl7.Text = "Aproximación:";
            // 
            // chImprimir
            // 
            this.chImprimir.AutoSize = true;
            this.chImprimir.Location = new System.Drawing.Point(285, 80);
            this.chImprimir.Name = "chImprimir";
            this.chImprimir.Size = new System.Drawing.Size(147, 17);
            this.chImprimir.TabIndex = 5;
            this.chImprimir.Text = "Concepto para Impresión";
            this.chImprimir.UseVisualStyleBackColor = true;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(59, 98);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(31, 13);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "Digita:";
            // 
            // chConceptoPrima
            // 
            this.chConceptoPrima.AutoSize = true;
            this.chConceptoPrima.Location = new System.Drawing.Point(254, 253);
            this.chConceptoPrima.Name = "chConceptoPrima";
            this.chConceptoPrima.Size = new System.Drawing.Size(112, 17);
            this.chConceptoPrima.TabIndex = 4;
            this.chConceptoPrima.Text = "Prima de Servicios";
            this.chConceptoPrima.UseVisualStyleBackColor = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(298, 58);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Módulo:";
            // 
            // seModulo
            // 
            this.seModulo.Location = new System.Drawing.Point(342, 55);
            this.seModulo.Name = "seModulo";
            this.seModulo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seModulo.Properties.Appearance.Options.UseFont = true;
            this.seModulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seModulo.Properties.DisplayMember = "nombre";
            this.seModulo.Properties.ValueMember = "id";
            this.seModulo.Properties.View = this.gridView1;
            this.seModulo.Size = new System.Drawing.Size(180, 18);
            this.seModulo.TabIndex = 3;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.codmodulo,
            this.NombreModulo});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // codmodulo
            // 
            this.codmodulo.Caption = "COD";
            this.codmodulo.FieldName = "id";
            this.codmodulo.Name = "codmodulo";
            this.codmodulo.Visible = true;
            this.codmodulo.VisibleIndex = 0;
            this.codmodulo.Width = 180;
            // 
            // NombreModulo
            // 
            this.NombreModulo.Caption = "MODULO";
            this.NombreModulo.FieldName = "nombre";
            this.NombreModulo.Name = "NombreModulo";
            this.NombreModulo.Visible = true;
            this.NombreModulo.VisibleIndex = 1;
            this.NombreModulo.Width = 898;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(73, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Grupo:";
            // 
            // seGrupo
            // 
            this.seGrupo.Location = new System.Drawing.Point(111, 55);
            this.seGrupo.Name = "seGrupo";
            this.seGrupo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seGrupo.Properties.Appearance.Options.UseFont = true;
            this.seGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seGrupo.Properties.DisplayMember = "nombre";
            this.seGrupo.Properties.ValueMember = "id";
            this.seGrupo.Properties.View = this.searchLookUpEdit1View;
            this.seGrupo.Size = new System.Drawing.Size(181, 18);
            this.seGrupo.TabIndex = 2;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.codgrupo,
            this.grupo});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // codgrupo
            // 
            this.codgrupo.Caption = "COD";
            this.codgrupo.FieldName = "id";
            this.codgrupo.Name = "codgrupo";
            this.codgrupo.Visible = true;
            this.codgrupo.VisibleIndex = 0;
            this.codgrupo.Width = 217;
            // 
            // grupo
            // 
            this.grupo.Caption = "GRUPO";
            this.grupo.FieldName = "nombre";
            this.grupo.Name = "grupo";
            this.grupo.Visible = true;
            this.grupo.VisibleIndex = 1;
            this.grupo.Width = 861;
            // 
            // txtConcepto
            // 
            this.txtConcepto.Location = new System.Drawing.Point(111, 35);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConcepto.Properties.Appearance.Options.UseFont = true;
            this.txtConcepto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConcepto.Size = new System.Drawing.Size(411, 18);
            this.txtConcepto.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(56, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Concepto:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(82, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Tipo:";
            // 
            // cbTipo
            // 
            this.cbTipo.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.Location = new System.Drawing.Point(111, 13);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(147, 19);
            this.cbTipo.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridVariables);
            this.xtraTabPage2.Controls.Add(this.txtFormula);
            this.xtraTabPage2.Controls.Add(this.menuStrip1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(557, 370);
            this.xtraTabPage2.Text = "Formula";
            // 
            // gridVariables
            // 
            this.gridVariables.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridVariables.Location = new System.Drawing.Point(3, 206);
            this.gridVariables.MainView = this.gvVariables;
            this.gridVariables.Name = "gridVariables";
            this.gridVariables.Size = new System.Drawing.Size(547, 206);
            this.gridVariables.TabIndex = 2;
            this.gridVariables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVariables});
            // 
            // gvVariables
            // 
            this.gvVariables.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.variable});
            this.gvVariables.GridControl = this.gridVariables;
            this.gvVariables.Name = "gvVariables";
            this.gvVariables.OptionsBehavior.Editable = false;
            this.gvVariables.OptionsView.ShowAutoFilterRow = true;
            this.gvVariables.OptionsView.ShowGroupPanel = false;
            this.gvVariables.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVariables_RowClick);
            // 
            // variable
            // 
            this.variable.Caption = "Variable";
            this.variable.FieldName = "variable";
            this.variable.Name = "variable";
            this.variable.Visible = true;
            this.variable.VisibleIndex = 0;
            // 
            // txtFormula
            // 
            this.txtFormula.Location = new System.Drawing.Point(-1, 27);
            this.txtFormula.Multiline = true;
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new System.Drawing.Size(551, 173);
            this.txtFormula.TabIndex = 19;
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.toolStripMenuItem1,
            this.btnMenos,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(557, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(27, 20);
            this.toolStripMenuItem11.Text = "=";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(27, 20);
            this.toolStripMenuItem1.Text = "+";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // btnMenos
            // 
            this.btnMenos.Name = "btnMenos";
            this.btnMenos.Size = new System.Drawing.Size(30, 20);
            this.btnMenos.Text = "'-'";
            this.btnMenos.Click += new System.EventHandler(this.btnMenos_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItem2.Text = "*";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItem3.Text = "/";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(23, 20);
            this.toolStripMenuItem4.Text = "(";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(23, 20);
            this.toolStripMenuItem5.Text = ")";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(27, 20);
            this.toolStripMenuItem6.Text = "<";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(27, 20);
            this.toolStripMenuItem7.Text = ">";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(35, 20);
            this.toolStripMenuItem8.Text = "<>";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(35, 20);
            this.toolStripMenuItem9.Text = "<=";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(35, 20);
            this.toolStripMenuItem10.Text = ">=";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // frmConceptosLiquidacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 398);
            this.Controls.Add(this.splitContainerControl1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmConceptosLiquidacion";
            this.Text = "Conceptos de Liquidación";
            this.Load += new System.EventHandler(this.frmConceptosLiquidacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimales.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seTerceros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seModulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConcepto.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVariables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVariables)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SearchLookUpEdit seModulo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SearchLookUpEdit seGrupo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txtConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox cbTipo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.CheckBox chConceptoPrima;
        private System.Windows.Forms.CheckBox chImprimir;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SearchLookUpEdit seTerceros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.CheckBox chCesantias;
        private System.Windows.Forms.CheckBox chVacaciones;
        private System.Windows.Forms.CheckBox chFactorSalarial;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.TextBox txtFormula;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnMenos;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private DevExpress.XtraGrid.GridControl gridVariables;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVariables;
        private DevExpress.XtraGrid.Columns.GridColumn variable;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private DevExpress.XtraNavBar.NavBarItem btnGuardar;
        private DevExpress.XtraNavBar.NavBarItem btnLimpiar;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;
        private DevExpress.XtraGrid.Columns.GridColumn codmodulo;
        private DevExpress.XtraGrid.Columns.GridColumn NombreModulo;
        private DevExpress.XtraGrid.Columns.GridColumn codgrupo;
        private DevExpress.XtraGrid.Columns.GridColumn grupo;
        private DevExpress.XtraGrid.Columns.GridColumn numero_identificacion;
        private DevExpress.XtraGrid.Columns.GridColumn razon_social;
        private DevExpress.XtraEditors.TextEdit txtDecimales;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ddlAproximacion;
        private System.Windows.Forms.CheckBox chConceptoGeneral;
        private DevExpress.XtraNavBar.NavBarItem btnBuscar;
        private System.Windows.Forms.Label lblEdicion;
        private System.Windows.Forms.CheckBox chConceptoInteres;
        private System.Windows.Forms.CheckBox rbNinguno;
        private System.Windows.Forms.CheckBox rbValor;
        private System.Windows.Forms.CheckBox rbCantidad;
        private System.Windows.Forms.CheckBox chFondoSolidaridad;
        private System.Windows.Forms.CheckBox chEsPension;
        private System.Windows.Forms.CheckBox chEsSalud;
        private System.Windows.Forms.CheckBox chRetefuente;
        private System.Windows.Forms.CheckBox chParafiscales;
        private System.Windows.Forms.CheckBox chBSP;
        private System.Windows.Forms.CheckBox chInteresCesantias;
        private System.Windows.Forms.CheckBox chPrimaNavidad;
        private System.Windows.Forms.CheckBox chRecargoNocturno;
        private System.Windows.Forms.CheckBox chFNA;
        private System.Windows.Forms.CheckBox chPrimaVacaciones;
        private System.Windows.Forms.CheckBox chPrimaExtralegal;
        private System.Windows.Forms.CheckBox chRecreacion;
        private System.Windows.Forms.CheckBox chPrimaAntiguedad;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.CheckBox SLN;
        private System.Windows.Forms.CheckBox IGE;
        private System.Windows.Forms.CheckBox IRL;
        private System.Windows.Forms.CheckBox APV;
        private System.Windows.Forms.CheckBox LMA;
        private System.Windows.Forms.CheckBox chFechas;
        private System.Windows.Forms.CheckBox chReajusteSalarial;
        private System.Windows.Forms.CheckBox chProviciona;
        private System.Windows.Forms.CheckBox chVacacionesDisfrutadas;
        private System.Windows.Forms.CheckBox chSubsistencia;
    }
}
