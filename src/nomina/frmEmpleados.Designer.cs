namespace Nomina
{
    partial class frmEmpleados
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpleados));
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnNuevoEmpleado = new DevExpress.XtraNavBar.NavBarItem();
            this.btnEditarEmpleado = new DevExpress.XtraNavBar.NavBarItem();
            this.btnRegistrarNovedad = new DevExpress.XtraNavBar.NavBarItem();
            this.btnNovedadLote = new DevExpress.XtraNavBar.NavBarItem();
            this.btnPeriocidad = new DevExpress.XtraNavBar.NavBarItem();
            this.btnInactivos = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCheque = new DevExpress.XtraNavBar.NavBarItem();
            this.btnLiquidacionDefinitiva = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnDesprendibleIndividual = new DevExpress.XtraNavBar.NavBarItem();
            this.btnImprimirDesprendibles = new DevExpress.XtraNavBar.NavBarItem();
            this.btnSeleccionMultiple = new DevExpress.XtraNavBar.NavBarItem();
            this.btnSeleccionIndividual = new DevExpress.XtraNavBar.NavBarItem();
            this.btnDesprendibles = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.gridEmpleados = new DevExpress.XtraGrid.GridControl();
            this.gvEmpleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Foto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.identificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.centro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seCentro = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnEmail = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCentro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2,
            this.navBarGroup3});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnCerrar,
            this.btnNuevoEmpleado,
            this.btnEditarEmpleado,
            this.btnRegistrarNovedad,
            this.btnDesprendibleIndividual,
            this.navBarItem2,
            this.btnImprimirDesprendibles,
            this.btnSeleccionMultiple,
            this.btnSeleccionIndividual,
            this.btnNovedadLote,
            this.btnInactivos,
            this.btnPeriocidad,
            this.btnCheque,
            this.btnDesprendibles,
            this.btnLiquidacionDefinitiva,
            this.btnEmail});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 256;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.ExplorerBar;
            this.navBarControl1.Size = new System.Drawing.Size(256, 540);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnNuevoEmpleado),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnEditarEmpleado),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnRegistrarNovedad),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnNovedadLote),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnPeriocidad),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnInactivos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCheque),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnLiquidacionDefinitiva)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btnNuevoEmpleado
            // 
            this.btnNuevoEmpleado.Caption = "Nuevo Empleado";
            this.btnNuevoEmpleado.ImageOptions.SmallImage = global::Nomina.Properties.Resources.user_group_new;
            this.btnNuevoEmpleado.Name = "btnNuevoEmpleado";
            this.btnNuevoEmpleado.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnNuevoEmpleado_LinkClicked);
            // 
            // btnEditarEmpleado
            // 
            this.btnEditarEmpleado.Caption = "Editar Empleado";
            this.btnEditarEmpleado.ImageOptions.SmallImage = global::Nomina.Properties.Resources.user_male_edit;
            this.btnEditarEmpleado.Name = "btnEditarEmpleado";
            this.btnEditarEmpleado.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnEditarEmpleado_LinkClicked);
            // 
            // btnRegistrarNovedad
            // 
            this.btnRegistrarNovedad.Caption = "Registrar Novedades";
            this.btnRegistrarNovedad.ImageOptions.SmallImage = global::Nomina.Properties.Resources.report_user;
            this.btnRegistrarNovedad.Name = "btnRegistrarNovedad";
            this.btnRegistrarNovedad.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnRegistrarNovedad_LinkClicked);
            // 
            // btnNovedadLote
            // 
            this.btnNovedadLote.Caption = "Novedad en Lote";
            this.btnNovedadLote.ImageOptions.SmallImage = global::Nomina.Properties.Resources.data_management;
            this.btnNovedadLote.Name = "btnNovedadLote";
            this.btnNovedadLote.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnNovedadLote_LinkClicked);
            // 
            // btnPeriocidad
            // 
            this.btnPeriocidad.Caption = "Periocidad";
            this.btnPeriocidad.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnPeriocidad.ImageOptions.SmallImage")));
            this.btnPeriocidad.Name = "btnPeriocidad";
            this.btnPeriocidad.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnPeriocidad_LinkClicked);
            // 
            // btnInactivos
            // 
            this.btnInactivos.Caption = "Empleados Inactivos";
            this.btnInactivos.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnInactivos.ImageOptions.SmallImage")));
            this.btnInactivos.Name = "btnInactivos";
            this.btnInactivos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnInactivos_LinkClicked);
            // 
            // btnCheque
            // 
            this.btnCheque.Caption = "Generar Cheque";
            this.btnCheque.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCheque.ImageOptions.SmallImage")));
            this.btnCheque.Name = "btnCheque";
            this.btnCheque.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCheque_LinkClicked);
            // 
            // btnLiquidacionDefinitiva
            // 
            this.btnLiquidacionDefinitiva.Caption = "Liquidacion Definitiva";
            this.btnLiquidacionDefinitiva.ImageOptions.SmallImage = global::Nomina.Properties.Resources.Money_Bag;
            this.btnLiquidacionDefinitiva.Name = "btnLiquidacionDefinitiva";
            this.btnLiquidacionDefinitiva.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnLiquidacionDefinitiva_LinkClicked);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Desprendibles de Pago";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnDesprendibleIndividual),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnImprimirDesprendibles),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnSeleccionMultiple),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnSeleccionIndividual),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnDesprendibles),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnEmail)});
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // btnDesprendibleIndividual
            // 
            this.btnDesprendibleIndividual.Caption = "Imprimir Desprendible Actual";
            this.btnDesprendibleIndividual.ImageOptions.SmallImage = global::Nomina.Properties.Resources.sales_report;
            this.btnDesprendibleIndividual.Name = "btnDesprendibleIndividual";
            toolTipTitleItem1.Text = "Desprendible Actual:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Genera el desprendible del periodo que se encuentre abierto para el empleado seleccionado.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnDesprendibleIndividual.SuperTip = superToolTip1;
            this.btnDesprendibleIndividual.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnDesprendibleIndividual_LinkClicked);
            // 
            // btnImprimirDesprendibles
            // 
            this.btnImprimirDesprendibles.Caption = "Imprimir Desprendibles Seleccionados";
            this.btnImprimirDesprendibles.ImageOptions.SmallImage = global::Nomina.Properties.Resources.reports;
            this.btnImprimirDesprendibles.Name = "btnImprimirDesprendibles";
            toolTipTitleItem2.Text = "Desprendibles Seleccionados:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Genera los desprendibles del periodo que se encuentre abierto para los empleados seleccionados.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnImprimirDesprendibles.SuperTip = superToolTip2;
            this.btnImprimirDesprendibles.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnImprimirDesprendibles_LinkClicked);
            // 
            // btnSeleccionMultiple
            // 
            this.btnSeleccionMultiple.Caption = "Seleccion Multiple";
            this.btnSeleccionMultiple.ImageOptions.SmallImage = global::Nomina.Properties.Resources.checklist;
            this.btnSeleccionMultiple.Name = "btnSeleccionMultiple";
            toolTipTitleItem3.Text = "Selección Multiple:";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Permite seleccionar varios empleados al mismo tiempo";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnSeleccionMultiple.SuperTip = superToolTip3;
            this.btnSeleccionMultiple.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnSeleccionMultiple_LinkClicked);
            // 
            // btnSeleccionIndividual
            // 
            this.btnSeleccionIndividual.Caption = "Seleccion Individual";
            this.btnSeleccionIndividual.ImageOptions.SmallImage = global::Nomina.Properties.Resources.vcard_check;
            this.btnSeleccionIndividual.Name = "btnSeleccionIndividual";
            toolTipTitleItem4.Text = "Selección Individual:";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Permite seleccionar solo un empleado";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnSeleccionIndividual.SuperTip = superToolTip4;
            this.btnSeleccionIndividual.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnSeleccionIndividual_LinkClicked);
            // 
            // btnDesprendibles
            // 
            this.btnDesprendibles.Caption = "Desprendibles por Rangos";
            this.btnDesprendibles.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnDesprendibles.ImageOptions.SmallImage")));
            this.btnDesprendibles.Name = "btnDesprendibles";
            toolTipTitleItem5.Text = "Desprendibles por Rangos:";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Genera los desprendibles de pago de un mes a otro para el empleado seleccionado.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnDesprendibles.SuperTip = superToolTip5;
            this.btnDesprendibles.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnDesprendibles_LinkClicked);
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Otras Opciones";
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCerrar)});
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCerrar.ImageOptions.SmallImage")));
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "navBarItem2";
            this.navBarItem2.Name = "navBarItem2";
            // 
            // gridEmpleados
            // 
            this.gridEmpleados.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridEmpleados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridEmpleados.Location = new System.Drawing.Point(256, 0);
            this.gridEmpleados.MainView = this.gvEmpleados;
            this.gridEmpleados.Name = "gridEmpleados";
            this.gridEmpleados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picture,
            this.seCentro});
            this.gridEmpleados.Size = new System.Drawing.Size(784, 540);
            this.gridEmpleados.TabIndex = 1;
            this.gridEmpleados.UseEmbeddedNavigator = true;
            this.gridEmpleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpleados});
            // 
            // gvEmpleados
            // 
            this.gvEmpleados.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvEmpleados.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvEmpleados.Appearance.FocusedCell.BackColor = System.Drawing.Color.AliceBlue;
            this.gvEmpleados.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvEmpleados.Appearance.FocusedRow.BackColor = System.Drawing.Color.SteelBlue;
            this.gvEmpleados.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvEmpleados.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvEmpleados.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvEmpleados.Appearance.SelectedRow.BackColor = System.Drawing.Color.SteelBlue;
            this.gvEmpleados.Appearance.SelectedRow.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            this.gvEmpleados.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gvEmpleados.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvEmpleados.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvEmpleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.Foto,
            this.identificacion,
            this.nombre,
            this.centro});
            this.gvEmpleados.GridControl = this.gridEmpleados;
            this.gvEmpleados.Name = "gvEmpleados";
            this.gvEmpleados.OptionsBehavior.Editable = false;
            this.gvEmpleados.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gvEmpleados.OptionsPrint.EnableAppearanceOddRow = true;
            this.gvEmpleados.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvEmpleados.OptionsView.ShowAutoFilterRow = true;
            this.gvEmpleados.OptionsView.ShowGroupPanel = false;
            this.gvEmpleados.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gvEmpleados_CalcRowHeight);
            this.gvEmpleados.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvEmpleados_FocusedRowChanged);
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // Foto
            // 
            this.Foto.Caption = "...";
            this.Foto.ColumnEdit = this.picture;
            this.Foto.FieldName = "foto";
            this.Foto.Name = "Foto";
            this.Foto.Visible = true;
            this.Foto.VisibleIndex = 0;
            this.Foto.Width = 70;
            // 
            // picture
            // 
            this.picture.Name = "picture";
            this.picture.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // identificacion
            // 
            this.identificacion.AppearanceCell.BackColor = System.Drawing.Color.SteelBlue;
            this.identificacion.AppearanceCell.ForeColor = System.Drawing.Color.White;
            this.identificacion.AppearanceCell.Options.UseBackColor = true;
            this.identificacion.AppearanceCell.Options.UseForeColor = true;
            this.identificacion.Caption = "Numero Identificacion";
            this.identificacion.FieldName = "codigo";
            this.identificacion.Name = "identificacion";
            this.identificacion.Visible = true;
            this.identificacion.VisibleIndex = 2;
            this.identificacion.Width = 134;
            // 
            // nombre
            // 
            this.nombre.Caption = "Nombre Completo";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 3;
            this.nombre.Width = 476;
            // 
            // centro
            // 
            this.centro.Caption = "Ctro Costo";
            this.centro.ColumnEdit = this.seCentro;
            this.centro.FieldName = "centro";
            this.centro.Name = "centro";
            this.centro.Visible = true;
            this.centro.VisibleIndex = 1;
            this.centro.Width = 98;
            // 
            // seCentro
            // 
            this.seCentro.AutoHeight = false;
            this.seCentro.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCentro.Name = "seCentro";
            this.seCentro.PopupView = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // btnEmail
            // 
            this.btnEmail.Caption = "Enviar por Email";
            this.btnEmail.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem1.ImageOptions.SmallImage")));
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnEmail_LinkClicked);
            // 
            // frmEmpleados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1040, 540);
            this.Controls.Add(this.gridEmpleados);
            this.Controls.Add(this.navBarControl1);
            this.Name = "frmEmpleados";
            this.Text = "Empleados";
            this.Load += new System.EventHandler(this.frmEmpleados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCentro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraGrid.GridControl gridEmpleados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpleados;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn Foto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picture;
        private DevExpress.XtraGrid.Columns.GridColumn identificacion;
        private DevExpress.XtraGrid.Columns.GridColumn nombre;
        private DevExpress.XtraNavBar.NavBarItem btnNuevoEmpleado;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;
        private DevExpress.XtraNavBar.NavBarItem btnEditarEmpleado;
        private DevExpress.XtraNavBar.NavBarItem btnRegistrarNovedad;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem btnDesprendibleIndividual;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraGrid.Columns.GridColumn centro;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit seCentro;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraNavBar.NavBarItem btnImprimirDesprendibles;
        private DevExpress.XtraNavBar.NavBarItem btnSeleccionMultiple;
        private DevExpress.XtraNavBar.NavBarItem btnSeleccionIndividual;
        private DevExpress.XtraNavBar.NavBarItem btnNovedadLote;
        private DevExpress.XtraNavBar.NavBarItem btnInactivos;
        private DevExpress.XtraNavBar.NavBarItem btnPeriocidad;
        private DevExpress.XtraNavBar.NavBarItem btnCheque;
        private DevExpress.XtraNavBar.NavBarItem btnDesprendibles;
        private DevExpress.XtraNavBar.NavBarItem btnLiquidacionDefinitiva;
        private DevExpress.XtraNavBar.NavBarItem btnEmail;
    }
}
