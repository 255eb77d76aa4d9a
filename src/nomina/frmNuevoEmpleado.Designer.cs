namespace Nomina
{
    partial class frmNuevoEmpleado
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
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnGuardar = new DevExpress.XtraNavBar.NavBarItem();
            this.btnFoto = new DevExpress.XtraNavBar.NavBarItem();
            this.btnRetefuente = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.txtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblNombre = new DevExpress.XtraEditors.LabelControl();
            this.txtNombre = new DevExpress.XtraEditors.TextEdit();
            this.lblApellido = new DevExpress.XtraEditors.LabelControl();
            this.txtApellido = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblCargo = new DevExpress.XtraEditors.LabelControl();
            this.luCargo = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSueldo = new DevExpress.XtraEditors.LabelControl();
            this.txtSueldo = new DevExpress.XtraEditors.TextEdit();
            this.lblCentro = new DevExpress.XtraEditors.LabelControl();
            this.luCentro = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFechaIngreso = new DevExpress.XtraEditors.LabelControl();
            this.deFechaIngreso = new DevExpress.XtraEditors.DateEdit();
            this.lblCesantias = new DevExpress.XtraEditors.LabelControl();
            this.luCesantias = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPension = new DevExpress.XtraEditors.LabelControl();
            this.luPension = new DevExpress.XtraEditors.LookUpEdit();
            this.chkActivo = new DevExpress.XtraEditors.CheckEdit();
            this.chkHorasExtras = new DevExpress.XtraEditors.CheckEdit();
            this.peFoto = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnGuardar,
            this.btnFoto,
            this.btnRetefuente,
            this.btnCerrar});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 180;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.ExplorerBar;
            this.navBarControl1.Size = new System.Drawing.Size(180, 392);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnGuardar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnFoto),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnRetefuente),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCerrar)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Caption = "Guardar";
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnGuardar_LinkClicked);
            // 
            // btnFoto
            // 
            this.btnFoto.Caption = "Tomar Foto";
            this.btnFoto.Name = "btnFoto";
            this.btnFoto.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnFoto_LinkClicked);
            // 
            // btnRetefuente
            // 
            this.btnRetefuente.Caption = "Retención en la Fuente";
            this.btnRetefuente.Name = "btnRetefuente";
            this.btnRetefuente.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnRetefuente_LinkClicked);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblCodigo);
            this.groupControl1.Controls.Add(this.txtCodigo);
            this.groupControl1.Controls.Add(this.lblNombre);
            this.groupControl1.Controls.Add(this.txtNombre);
            this.groupControl1.Controls.Add(this.lblApellido);
            this.groupControl1.Controls.Add(this.txtApellido);
            this.groupControl1.Controls.Add(this.lblEmail);
            this.groupControl1.Controls.Add(this.txtEmail);
            this.groupControl1.Controls.Add(this.lblCargo);
            this.groupControl1.Controls.Add(this.luCargo);
            this.groupControl1.Controls.Add(this.lblSueldo);
            this.groupControl1.Controls.Add(this.txtSueldo);
            this.groupControl1.Controls.Add(this.lblCentro);
            this.groupControl1.Controls.Add(this.luCentro);
            this.groupControl1.Controls.Add(this.lblFechaIngreso);
            this.groupControl1.Controls.Add(this.deFechaIngreso);
            this.groupControl1.Controls.Add(this.lblCesantias);
            this.groupControl1.Controls.Add(this.luCesantias);
            this.groupControl1.Controls.Add(this.lblPension);
            this.groupControl1.Controls.Add(this.luPension);
            this.groupControl1.Controls.Add(this.chkActivo);
            this.groupControl1.Controls.Add(this.chkHorasExtras);
            this.groupControl1.Controls.Add(this.peFoto);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(180, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(560, 392);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Hoja de Vida";
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(14, 33);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Text = "Número de Identificación";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(150, 30);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(230, 20);
            this.txtCodigo.TabIndex = 0;
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(14, 63);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Text = "Nombres";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(150, 60);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(230, 20);
            this.txtNombre.TabIndex = 1;
            // 
            // lblApellido
            // 
            this.lblApellido.Location = new System.Drawing.Point(14, 93);
            this.lblApellido.Name = "lblApellido";
            this.lblApellido.Text = "Apellidos";
            // 
            // txtApellido
            // 
            this.txtApellido.Location = new System.Drawing.Point(150, 90);
            this.txtApellido.Name = "txtApellido";
            this.txtApellido.Size = new System.Drawing.Size(230, 20);
            this.txtApellido.TabIndex = 2;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(14, 123);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "Correo Electrónico";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(150, 120);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(230, 20);
            this.txtEmail.TabIndex = 3;
            // 
            // lblCargo
            // 
            this.lblCargo.Location = new System.Drawing.Point(14, 153);
            this.lblCargo.Name = "lblCargo";
            this.lblCargo.Text = "Cargo";
            // 
            // luCargo
            // 
            this.luCargo.Location = new System.Drawing.Point(150, 150);
            this.luCargo.Name = "luCargo";
            this.luCargo.Properties.DisplayMember = "nombre";
            this.luCargo.Properties.ValueMember = "id";
            this.luCargo.Size = new System.Drawing.Size(230, 20);
            this.luCargo.TabIndex = 4;
            // 
            // lblSueldo
            // 
            this.lblSueldo.Location = new System.Drawing.Point(14, 183);
            this.lblSueldo.Name = "lblSueldo";
            this.lblSueldo.Text = "Sueldo";
            // 
            // txtSueldo
            // 
            this.txtSueldo.Location = new System.Drawing.Point(150, 180);
            this.txtSueldo.Name = "txtSueldo";
            this.txtSueldo.Properties.Mask.EditMask = "n0";
            this.txtSueldo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSueldo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSueldo.Size = new System.Drawing.Size(230, 20);
            this.txtSueldo.TabIndex = 5;
            // 
            // lblCentro
            // 
            this.lblCentro.Location = new System.Drawing.Point(14, 213);
            this.lblCentro.Name = "lblCentro";
            this.lblCentro.Text = "Centro de Costo";
            // 
            // luCentro
            // 
            this.luCentro.Location = new System.Drawing.Point(150, 210);
            this.luCentro.Name = "luCentro";
            this.luCentro.Properties.DisplayMember = "nombre";
            this.luCentro.Properties.ValueMember = "id";
            this.luCentro.Size = new System.Drawing.Size(230, 20);
            this.luCentro.TabIndex = 6;
            // 
            // lblFechaIngreso
            // 
            this.lblFechaIngreso.Location = new System.Drawing.Point(14, 243);
            this.lblFechaIngreso.Name = "lblFechaIngreso";
            this.lblFechaIngreso.Text = "Fecha de Ingreso";
            // 
            // deFechaIngreso
            // 
            this.deFechaIngreso.Location = new System.Drawing.Point(150, 240);
            this.deFechaIngreso.Name = "deFechaIngreso";
            this.deFechaIngreso.Size = new System.Drawing.Size(230, 20);
            this.deFechaIngreso.TabIndex = 7;
            // 
            // lblCesantias
            // 
            this.lblCesantias.Location = new System.Drawing.Point(14, 273);
            this.lblCesantias.Name = "lblCesantias";
            this.lblCesantias.Text = "Fondo de Cesantías";
            // 
            // luCesantias
            // 
            this.luCesantias.Location = new System.Drawing.Point(150, 270);
            this.luCesantias.Name = "luCesantias";
            this.luCesantias.Properties.DisplayMember = "nombre";
            this.luCesantias.Properties.ValueMember = "id";
            this.luCesantias.Size = new System.Drawing.Size(230, 20);
            this.luCesantias.TabIndex = 8;
            // 
            // lblPension
            // 
            this.lblPension.Location = new System.Drawing.Point(14, 303);
            this.lblPension.Name = "lblPension";
            this.lblPension.Text = "Fondo de Pensiones";
            // 
            // luPension
            // 
            this.luPension.Location = new System.Drawing.Point(150, 300);
            this.luPension.Name = "luPension";
            this.luPension.Properties.DisplayMember = "nombre";
            this.luPension.Properties.ValueMember = "id";
            this.luPension.Size = new System.Drawing.Size(230, 20);
            this.luPension.TabIndex = 9;
            // 
            // chkActivo
            // 
            this.chkActivo.Location = new System.Drawing.Point(150, 330);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Properties.Caption = "Activo";
            this.chkActivo.Size = new System.Drawing.Size(230, 20);
            this.chkActivo.TabIndex = 10;
            // 
            // chkHorasExtras
            // 
            this.chkHorasExtras.Location = new System.Drawing.Point(150, 356);
            this.chkHorasExtras.Name = "chkHorasExtras";
            this.chkHorasExtras.Properties.Caption = "Liquida Horas Extras";
            this.chkHorasExtras.Size = new System.Drawing.Size(230, 20);
            this.chkHorasExtras.TabIndex = 11;
            // 
            // peFoto
            // 
            this.peFoto.Location = new System.Drawing.Point(400, 30);
            this.peFoto.Name = "peFoto";
            this.peFoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peFoto.Size = new System.Drawing.Size(140, 170);
            this.peFoto.TabIndex = 12;
            // 
            // frmNuevoEmpleado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 392);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.navBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmNuevoEmpleado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hoja de Vida del Empleado";
            this.Load += new System.EventHandler(this.frmNuevoEmpleado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem btnGuardar;
        private DevExpress.XtraNavBar.NavBarItem btnFoto;
        private DevExpress.XtraNavBar.NavBarItem btnRetefuente;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private DevExpress.XtraEditors.LabelControl lblNombre;
        private DevExpress.XtraEditors.TextEdit txtNombre;
        private DevExpress.XtraEditors.LabelControl lblApellido;
        private DevExpress.XtraEditors.TextEdit txtApellido;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblCargo;
        private DevExpress.XtraEditors.LookUpEdit luCargo;
        private DevExpress.XtraEditors.LabelControl lblSueldo;
        private DevExpress.XtraEditors.TextEdit txtSueldo;
        private DevExpress.XtraEditors.LabelControl lblCentro;
        private DevExpress.XtraEditors.LookUpEdit luCentro;
        private DevExpress.XtraEditors.LabelControl lblFechaIngreso;
        private DevExpress.XtraEditors.DateEdit deFechaIngreso;
        private DevExpress.XtraEditors.LabelControl lblCesantias;
        private DevExpress.XtraEditors.LookUpEdit luCesantias;
        private DevExpress.XtraEditors.LabelControl lblPension;
        private DevExpress.XtraEditors.LookUpEdit luPension;
        private DevExpress.XtraEditors.CheckEdit chkActivo;
        private DevExpress.XtraEditors.CheckEdit chkHorasExtras;
        private DevExpress.XtraEditors.PictureEdit peFoto;
    }
}
