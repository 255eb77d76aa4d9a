/*
 * Runs a vacation payroll integration from a Windows form. On load it fills a period lookup from
 * Periodos and shows the next causation and disbursement (egreso) voucher numbers from
 * InterfaceVacaciones, padded to six digits. Picking a period shows its date range and copies its
 * end date into both date editors. Running validates the form through ErroresFormulario and asks
 * frmLiquidarCentros for a Centros value. Only when that value is not empty does it build an
 * InterfaceVacaciones for the chosen period, pass it the checkboxes, dates and voucher numbers,
 * call IntegrarVacaciones and reload the voucher numbers.
 */
namespace Nomina.Interfaces
{
    using APPClass;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraNavBar;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmInterfaceVacaciones : XtraForm
    {
        /// <summary>
        /// Loaded once in LlenarControles. It is both the lookup's data source and the table
        /// searched by id when the selection changes, so the two always match.
        /// </summary>
        private DataTable dtPeriodos;
        /// <summary>
        /// Replaced on each run by an instance built for the chosen period. The instance created on
        /// load only supplies the first voucher numbers.
        /// </summary>
        private InterfaceVacaciones Interface;
        private IContainer components;
        private DXErrorProvider dxErrorProvider1;
        private GroupControl gGiro;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private LabelControl labelControl1;
        private Label lblPeriodo;

        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarItem navBarItem3;
        private NavBarItem btnEjecutar;

        private DateEdit deFechaCA;
        private DateEdit deFechaEgreso;


        private CheckBox chGenerarCausacion;
        private CheckBox chGenerarEgreso;
        private CheckBox chNIIF;
        
        private SearchLookUpEdit sePeriodos;
        private DevExpress.XtraGrid.Columns.GridColumn anio;
        private DevExpress.XtraGrid.Columns.GridColumn cerrado;
        private DevExpress.XtraGrid.Columns.GridColumn fecha_final;
        private DevExpress.XtraGrid.Columns.GridColumn fecha_inicial;
        private DevExpress.XtraGrid.Columns.GridColumn mes;
        private DevExpress.XtraGrid.Columns.GridColumn periodo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private SplitContainerControl splitContainerControl1;
        private TextEdit txtConsecutivoCA;
        private TextEdit txtConsecutivoEgreso;

        public frmInterfaceVacaciones()
        {
            this.InitializeComponent();
        }

        private void frmInterfaceVacaciones_Load(object sender, EventArgs e)
        {
            this.LlenarControles();
        }

        /// <summary>
        /// Must run before the selection or run handlers, which read dtPeriodos and Interface. The
        /// {0:000000} format pads numbers, so 42 shows as 000042.
        /// </summary>
        private void LlenarControles()
        {
            this.Interface = new InterfaceVacaciones();
            this.dtPeriodos = new Periodos().dtPeriodos;
            this.sePeriodos.Properties.DataSource = this.dtPeriodos;
            // EditValue holds the row's id. The selection handler filters on it, and the run
            // handler parses it as the period number.
            this.sePeriodos.Properties.ValueMember = "id";
            this.sePeriodos.Properties.DisplayMember = "seleccion";
            this.txtConsecutivoCA.Text = string.Format("{0:000000}", this.Interface.getConsecutivoCausacionVacaciones);
            this.txtConsecutivoEgreso.Text = string.Format("{0:000000}", this.Interface.getConsecutivoEgresoVacaciones);
            this.deFechaCA.EditValue = DateTime.Now;
            this.deFechaEgreso.EditValue = DateTime.Now;
        }

        private void sePeriodos_EditValueChanged(object sender, EventArgs e)
        {
            if (this.sePeriodos.EditValue != null)
            {
                // The filter compares the id as quoted text.
                DataRow[] rowArray = this.dtPeriodos.Select("id='" + this.sePeriodos.EditValue.ToString() + "'");
                this.lblPeriodo.Text = "FECHA INICIAL: " + Convert.ToDateTime(rowArray[0]["fecha_inicial"]).ToString("dd/MM/yyyy") + " FECHA FINAL: " + Convert.ToDateTime(rowArray[0]["fecha_final"]).ToString("dd/MM/yyyy");
                this.lblPeriodo.Visible = true;
                // Both dates default to the period's end date. They are set through Text in
                // dd/MM/yyyy form.
                this.deFechaCA.Text = Convert.ToDateTime(rowArray[0]["fecha_final"]).ToString("dd/MM/yyyy");
                this.deFechaEgreso.Text = Convert.ToDateTime(rowArray[0]["fecha_final"]).ToString("dd/MM/yyyy");
            }
            else
            {
                this.lblPeriodo.Visible = false;
            }
        }

        private void navBarItem3_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns true only when the text parses as an int. Leading zeros are accepted, so 000042
        /// is valid. Empty, non-numeric or out-of-range text returns false, and so does null,
        /// because the exception from ToString is caught.
        /// </summary>
        private bool ConsecutivoValido(object consecutivo)
        {
            try
            {
                int.Parse(consecutivo.ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reading this property has side effects. It clears the old error marks, so fields the
        /// user fixed lose their icons, then marks each field that fails. A voucher number is
        /// checked only when its Generar box is ticked.
        /// </summary>
        private int ErroresFormulario
        {
            get
            {
                int num = 0;
                this.dxErrorProvider1.ClearErrors();
                if (this.sePeriodos.EditValue == null)
                {
                    num++;
                    this.dxErrorProvider1.SetError(this.sePeriodos, "Seleccione un Periodo");
                }
                if (this.chGenerarCausacion.Checked && !this.ConsecutivoValido(this.txtConsecutivoCA.Text))
                {
                    num++;
                    this.dxErrorProvider1.SetError(this.txtConsecutivoCA, "Consecutivo no Válido");
                }
                if (this.chGenerarEgreso.Checked && !this.ConsecutivoValido(this.txtConsecutivoEgreso.Text))
                {
                    num++;
                    this.dxErrorProvider1.SetError(this.txtConsecutivoEgreso, "Consecutivo no Válido");
                }
                // The causation date must not be later than the disbursement date; equal dates
                // pass. For example, a causation date of 31/01 with a disbursement date of 15/01
                // adds one error and marks both fields. If either date cannot be parsed, that also
                // counts as one error and marks both fields.
                try
                {
                    if (Convert.ToDateTime(this.deFechaCA.Text) > Convert.ToDateTime(this.deFechaEgreso.Text))
                    {
                        num++;
                        this.dxErrorProvider1.SetError(this.deFechaCA, "Fecha no Válida");
                        this.dxErrorProvider1.SetError(this.deFechaEgreso, "Fecha no Válida");
                    }
                }
                catch
                {
                    num++;
                    this.dxErrorProvider1.SetError(this.deFechaCA, "Fecha no Válida");
                    this.dxErrorProvider1.SetError(this.deFechaEgreso, "Fecha no Válida");
                }
                return num;
            }
        }

        private void btnEjecutar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (this.ErroresFormulario == 0) {
                frmLiquidarCentros centros = new frmLiquidarCentros();
                centros.ShowDialog();
                // When Centros comes back empty, no integration runs. The dialog is disposed in
                // either case.
                if (centros.Centros != "")
                {
                    this.Interface = new InterfaceVacaciones(int.Parse(this.sePeriodos.EditValue.ToString()));
                    this.Interface.InsertarCausacion = this.chGenerarCausacion.Checked;
                    this.Interface.InsertarEgreso = this.chGenerarEgreso.Checked;
                    this.Interface.dFechaCausacion = Convert.ToDateTime(this.deFechaCA.Text);
                    this.Interface.dFechaEgreso = Convert.ToDateTime(this.deFechaEgreso.Text);
                    // A voucher number is parsed only when its voucher is generated, as ErroresFormulario checks it.
                    this.Interface.IntegrarVacaciones(centros.Centros, this.chGenerarCausacion.Checked ? int.Parse(this.txtConsecutivoCA.Text) : 0, this.chGenerarEgreso.Checked ? int.Parse(this.txtConsecutivoEgreso.Text) : 0);
                    MessageBox.Show("Proceso Finalizado");
                    // Reloads the voucher numbers after the run so the next run starts from the
                    // updated values.
                    this.Interface.getConsecutivosVacaciones();
                    this.txtConsecutivoCA.Text = string.Format("{0:000000}", this.Interface.getConsecutivoCausacionVacaciones);
                    this.txtConsecutivoEgreso.Text = string.Format("{0:000000}", this.Interface.getConsecutivoEgresoVacaciones);
                }
                centros.Dispose();
            }
            else
            {
                MessageBox.Show("El fomulario contiene errores");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, selection and nav-bar handlers. Both Generar boxes
        /// start checked, so both vouchers are generated unless the user clears one. lblPeriodo
        /// stays hidden until a period is picked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmInterfaceVacaciones));
            this.dxErrorProvider1 = new DXErrorProvider(this.components);
            this.fecha_inicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cerrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.anio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fecha_final = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new LabelControl();
            this.sePeriodos = new SearchLookUpEdit();
            this.groupControl1 = new GroupControl();
            this.groupControl2 = new GroupControl();
            this.deFechaCA = new DateEdit();
            this.txtConsecutivoCA = new TextEdit();
            this.label2 = new Label();
            this.label1 = new Label();
            this.chGenerarCausacion = new CheckBox();
            this.splitContainerControl1 = new SplitContainerControl();
            this.navBarControl1 = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.btnEjecutar = new NavBarItem();
            this.navBarItem3 = new NavBarItem();
            this.lblPeriodo = new Label();
            this.chNIIF = new CheckBox();
            this.gGiro = new GroupControl();
            this.deFechaEgreso = new DateEdit();
            this.txtConsecutivoEgreso = new TextEdit();
            this.label3 = new Label();
            this.label4 = new Label();
            this.chGenerarEgreso = new CheckBox();
            ((ISupportInitialize) this.dxErrorProvider1).BeginInit();
            ((ISupportInitialize) this.searchLookUpEdit1View).BeginInit();
            ((ISupportInitialize) this.sePeriodos.Properties).BeginInit();
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize) this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize) this.deFechaCA.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.deFechaCA.Properties).BeginInit();
            ((ISupportInitialize) this.txtConsecutivoCA.Properties).BeginInit();
            ((ISupportInitialize) this.splitContainerControl1).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize) this.navBarControl1).BeginInit();
            ((ISupportInitialize) this.gGiro).BeginInit();
            this.gGiro.SuspendLayout();
            ((ISupportInitialize) this.deFechaEgreso.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize) this.deFechaEgreso.Properties).BeginInit();
            ((ISupportInitialize) this.txtConsecutivoEgreso.Properties).BeginInit();
            base.SuspendLayout();
            this.dxErrorProvider1.ContainerControl = this;
            this.fecha_inicial.Caption = "FECHA INI";
            this.fecha_inicial.FieldName = "fecha_inicial";
            this.fecha_inicial.Name = "fecha_inicial";
            this.fecha_inicial.Visible = true;
            this.fecha_inicial.VisibleIndex = 4;
            this.fecha_inicial.Width = 197;
            this.cerrado.Caption = "CERRADO";
            this.cerrado.FieldName = "cerrado";
            this.cerrado.Name = "cerrado";
            this.cerrado.Visible = true;
            this.cerrado.VisibleIndex = 3;
            this.cerrado.Width = 127;
            this.periodo.Caption = "PERIODO";
            this.periodo.FieldName = "periodo";
            this.periodo.Name = "periodo";
            this.periodo.Visible = true;
            this.periodo.VisibleIndex = 2;
            this.periodo.Width = 125;
            this.mes.Caption = "MES";
            this.mes.FieldName = "mes";
            this.mes.Name = "mes";
            this.mes.Visible = true;
            this.mes.VisibleIndex = 1;
            this.mes.Width = 108;
            this.anio.Caption = "AÑO";
            this.anio.FieldName = "anio";
            this.anio.Name = "anio";
            this.anio.Visible = true;
            this.anio.VisibleIndex = 0;
            this.anio.Width = 130;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.anio, this.mes, this.periodo, this.cerrado, this.fecha_inicial, this.fecha_final });
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.fecha_final.Caption = "FECHA FIN";
            this.fecha_final.FieldName = "fecha_final";
            this.fecha_final.Name = "fecha_final";
            this.fecha_final.Visible = true;
            this.fecha_final.VisibleIndex = 5;
            this.fecha_final.Width = 391;
            this.labelControl1.Location = new Point(8, 0x1d);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(80, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Elija una Opción:";
            this.sePeriodos.Location = new Point(0x5e, 0x1a);
            this.sePeriodos.Name = "sePeriodos";
            this.sePeriodos.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.sePeriodos.Properties.View = this.searchLookUpEdit1View;
            this.sePeriodos.Size = new Size(0x14b, 20);
            this.sePeriodos.TabIndex = 0;
            this.sePeriodos.EditValueChanged += new EventHandler(this.sePeriodos_EditValueChanged);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.sePeriodos);
            this.groupControl1.Location = new Point(0x12, 0x20);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x1bd, 0x36);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Seleccione Periodo";
            this.groupControl2.Controls.Add(this.deFechaCA);
            this.groupControl2.Controls.Add(this.txtConsecutivoCA);
            this.groupControl2.Controls.Add(this.label2);
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Controls.Add(this.chGenerarCausacion);
            this.groupControl2.Location = new Point(0x12, 0x5c);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(0xe1, 100);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Causación";
            this.deFechaCA.EditValue = null;
            this.deFechaCA.Location = new Point(0x70, 0x49);
            this.deFechaCA.Name = "deFechaCA";
            this.deFechaCA.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deFechaCA.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deFechaCA.Size = new Size(100, 20);
            this.deFechaCA.TabIndex = 4;
            this.txtConsecutivoCA.Location = new Point(0x70, 0x2e);
            this.txtConsecutivoCA.Name = "txtConsecutivoCA";
            this.txtConsecutivoCA.Size = new Size(100, 20);
            this.txtConsecutivoCA.TabIndex = 3;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x42, 0x49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fecha:";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 0x31);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Número Causación:";
            this.chGenerarCausacion.AutoSize = true;
            this.chGenerarCausacion.Checked = true;
            this.chGenerarCausacion.CheckState = CheckState.Checked;
            this.chGenerarCausacion.Location = new Point(6, 0x19);
            this.chGenerarCausacion.Name = "chGenerarCausacion";
            this.chGenerarCausacion.Size = new Size(0x41, 0x11);
            this.chGenerarCausacion.TabIndex = 0;
            this.chGenerarCausacion.Text = "Generar";
            this.chGenerarCausacion.UseVisualStyleBackColor = true;
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.lblPeriodo);
            this.splitContainerControl1.Panel2.Controls.Add(this.chNIIF);
            this.splitContainerControl1.Panel2.Controls.Add(this.gGiro);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(0x275, 0xca);
            this.splitContainerControl1.SplitterPosition = 0x8b;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1 });
            this.navBarControl1.Items.AddRange(new NavBarItem[] { this.btnEjecutar, this.navBarItem3 });
            this.navBarControl1.Location = new Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 0x9c;
            this.navBarControl1.Size = new Size(0x9c, 0xca);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new NavBarItemLink[] { new NavBarItemLink(this.btnEjecutar), new NavBarItemLink(this.navBarItem3) });
            this.navBarGroup1.Name = "navBarGroup1";
            this.btnEjecutar.Caption = "Ejecutar";
            this.btnEjecutar.Name = "btnEjecutar";
            this.btnEjecutar.SmallImage = Nomina.Properties.Resources.player_play;
            this.btnEjecutar.LinkClicked += new NavBarLinkEventHandler(this.btnEjecutar_LinkClicked);
            this.navBarItem3.Caption = "Cerrar";
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem3.SmallImage = (Image) resources.GetObject("navBarItem3.SmallImage");
            this.navBarItem3.LinkClicked += new NavBarLinkEventHandler(this.navBarItem3_LinkClicked);
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Font = new Font("Tahoma", 6.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPeriodo.Location = new Point(0x6c, 15);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new Size(0x24, 11);
            this.lblPeriodo.TabIndex = 2;
            this.lblPeriodo.Text = "label1";
            this.lblPeriodo.Visible = false;
            this.chNIIF.AutoSize = true;
            this.chNIIF.Location = new Point(0x10, 12);
            this.chNIIF.Name = "chNIIF";
            this.chNIIF.Size = new Size(90, 0x11);
            this.chNIIF.TabIndex = 8;
            this.chNIIF.Text = "Integrar NIIF";
            this.chNIIF.UseVisualStyleBackColor = true;
            this.gGiro.Controls.Add(this.deFechaEgreso);
            this.gGiro.Controls.Add(this.txtConsecutivoEgreso);
            this.gGiro.Controls.Add(this.label3);
            this.gGiro.Controls.Add(this.label4);
            this.gGiro.Controls.Add(this.chGenerarEgreso);
            this.gGiro.Location = new Point(0xf9, 0x5d);
            this.gGiro.Name = "gGiro";
            this.gGiro.Size = new Size(0xd6, 100);
            this.gGiro.TabIndex = 6;
            this.gGiro.Text = "Giro";
            this.deFechaEgreso.EditValue = null;
            this.deFechaEgreso.Location = new Point(0x5e, 70);
            this.deFechaEgreso.Name = "deFechaEgreso";
            this.deFechaEgreso.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deFechaEgreso.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deFechaEgreso.Size = new Size(100, 20);
            this.deFechaEgreso.TabIndex = 8;
            this.txtConsecutivoEgreso.Location = new Point(0x5e, 0x2b);
            this.txtConsecutivoEgreso.Name = "txtConsecutivoEgreso";
            this.txtConsecutivoEgreso.Size = new Size(100, 20);
            this.txtConsecutivoEgreso.TabIndex = 7;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x30, 0x46);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Fecha:";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(4, 0x2e);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x54, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Número Egreso:";
            this.chGenerarEgreso.AutoSize = true;
            this.chGenerarEgreso.Checked = true;
            this.chGenerarEgreso.CheckState = CheckState.Checked;
            this.chGenerarEgreso.Location = new Point(5, 0x19);
            this.chGenerarEgreso.Name = "chGenerarEgreso";
            this.chGenerarEgreso.Size = new Size(0x41, 0x11);
            this.chGenerarEgreso.TabIndex = 1;
            this.chGenerarEgreso.Text = "Generar";
            this.chGenerarEgreso.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x275, 0xca);
            base.Controls.Add(this.splitContainerControl1);
            base.Name = "frmInterfaceVacaciones";
            this.Text = "Interface Vacaciones";
            base.Load += new EventHandler(this.frmInterfaceVacaciones_Load);
            ((ISupportInitialize) this.dxErrorProvider1).EndInit();
            ((ISupportInitialize) this.searchLookUpEdit1View).EndInit();
            ((ISupportInitialize) this.sePeriodos.Properties).EndInit();
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize) this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((ISupportInitialize) this.deFechaCA.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.deFechaCA.Properties).EndInit();
            ((ISupportInitialize) this.txtConsecutivoCA.Properties).EndInit();
            ((ISupportInitialize) this.splitContainerControl1).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize) this.navBarControl1).EndInit();
            ((ISupportInitialize) this.gGiro).EndInit();
            this.gGiro.ResumeLayout(false);
            this.gGiro.PerformLayout();
            ((ISupportInitialize) this.deFechaEgreso.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize) this.deFechaEgreso.Properties).EndInit();
            ((ISupportInitialize) this.txtConsecutivoEgreso.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
