namespace Nomina.DIAN
{
    partial class frmArchivosGenerados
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArchivosGenerados));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnAbrirCarpeta = new DevExpress.XtraNavBar.NavBarItem();
            this.btnAbrirArchivo = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ListaArchivos = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaArchivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.btnAbrirCarpeta,
            this.btnAbrirArchivo,
            this.btnCerrar});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 219;
            this.navBarControl1.Size = new System.Drawing.Size(219, 398);
            this.navBarControl1.TabIndex = 1;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Opciones";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnAbrirCarpeta),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnAbrirArchivo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.btnCerrar)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // btnAbrirCarpeta
            // 
            this.btnAbrirCarpeta.Caption = "Abrir Carpeta Contenedora";
            this.btnAbrirCarpeta.Name = "btnAbrirCarpeta";
            this.btnAbrirCarpeta.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAbrirCarpeta.SmallImage")));
            this.btnAbrirCarpeta.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAbrirCarpeta_LinkClicked);
            // 
            // btnAbrirArchivo
            // 
            this.btnAbrirArchivo.Caption = "Abrir Archivo Seleccionado";
            this.btnAbrirArchivo.Name = "btnAbrirArchivo";
            this.btnAbrirArchivo.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAbrirArchivo.SmallImage")));
            this.btnAbrirArchivo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnAbrirArchivo_LinkClicked);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCerrar.SmallImage")));
            this.btnCerrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ListaArchivos);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(219, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(612, 398);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Archivos Generados:";
            // 
            // ListaArchivos
            // 
            this.ListaArchivos.Cursor = System.Windows.Forms.Cursors.Default;
            this.ListaArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaArchivos.Location = new System.Drawing.Point(2, 20);
            this.ListaArchivos.Name = "ListaArchivos";
            this.ListaArchivos.SelectImageList = this.imageCollection1;
            this.ListaArchivos.Size = new System.Drawing.Size(608, 376);
            this.ListaArchivos.TabIndex = 0;
            this.ListaArchivos.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.ListaArchivos_CustomDrawNodeCell);
            this.ListaArchivos.DoubleClick += new System.EventHandler(this.ListaArchivos_DoubleClick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "icofile-text.png");
            this.imageCollection1.Images.SetKeyName(1, "icofolder_open.png");
            // 
            // frmArchivosGenerados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 398);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.navBarControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmArchivosGenerados";
            this.Text = "Archivos Generados";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmArchivosGenerados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListaArchivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTreeList.TreeList ListaArchivos;
        private DevExpress.XtraNavBar.NavBarItem btnAbrirCarpeta;
        private DevExpress.XtraNavBar.NavBarItem btnAbrirArchivo;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
