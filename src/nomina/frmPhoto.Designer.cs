namespace Nomina
{
    partial class frmPhoto
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPhoto));
            this.cbDispositivos = new System.Windows.Forms.ComboBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnFoto = new DevExpress.XtraEditors.SimpleButton();
            this.btnDetener = new DevExpress.XtraEditors.SimpleButton();
            this.btnIniciar = new DevExpress.XtraEditors.SimpleButton();
            this.videoSourcePlayer1 = new AForge.Controls.VideoSourcePlayer();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.btnUsar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbDispositivos
            // 
            this.cbDispositivos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDispositivos.FormattingEnabled = true;
            this.cbDispositivos.Location = new System.Drawing.Point(5, 24);
            this.cbDispositivos.Name = "cbDispositivos";
            this.cbDispositivos.Size = new System.Drawing.Size(306, 21);
            this.cbDispositivos.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnFoto);
            this.groupControl1.Controls.Add(this.btnDetener);
            this.groupControl1.Controls.Add(this.btnIniciar);
            this.groupControl1.Controls.Add(this.cbDispositivos);
            this.groupControl1.Location = new System.Drawing.Point(3, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(400, 53);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Dispositivos de Captura";
            // 
            // btnFoto
            // 
            this.btnFoto.Enabled = false;
            this.btnFoto.Image = ((System.Drawing.Image)(resources.GetObject("btnFoto.Image")));
            this.btnFoto.Location = new System.Drawing.Point(368, 23);
            this.btnFoto.Name = "btnFoto";
            this.btnFoto.Size = new System.Drawing.Size(22, 25);
            this.btnFoto.TabIndex = 4;
            this.btnFoto.Click += new System.EventHandler(this.btnFoto_Click);
            // 
            // btnDetener
            // 
            this.btnDetener.Enabled = false;
            this.btnDetener.Image = global::Nomina.Properties.Resources.button_blue_pause;
            this.btnDetener.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDetener.Location = new System.Drawing.Point(342, 23);
            this.btnDetener.Name = "btnDetener";
            this.btnDetener.Size = new System.Drawing.Size(20, 25);
            this.btnDetener.TabIndex = 3;
            this.btnDetener.Click += new System.EventHandler(this.btnDetener_Click);
            // 
            // btnIniciar
            // 
            this.btnIniciar.Image = ((System.Drawing.Image)(resources.GetObject("btnIniciar.Image")));
            this.btnIniciar.Location = new System.Drawing.Point(316, 23);
            this.btnIniciar.Name = "btnIniciar";
            this.btnIniciar.Size = new System.Drawing.Size(20, 25);
            this.btnIniciar.TabIndex = 2;
            this.btnIniciar.Click += new System.EventHandler(this.btnIniciar_Click);
            // 
            // videoSourcePlayer1
            // 
            this.videoSourcePlayer1.Location = new System.Drawing.Point(25, 74);
            this.videoSourcePlayer1.Name = "videoSourcePlayer1";
            this.videoSourcePlayer1.Size = new System.Drawing.Size(154, 182);
            this.videoSourcePlayer1.TabIndex = 3;
            this.videoSourcePlayer1.Text = "videoSourcePlayer1";
            this.videoSourcePlayer1.VideoSource = null;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(218, 74);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(147, 182);
            this.pictureEdit1.TabIndex = 4;
            // 
            // btnUsar
            // 
            this.btnUsar.Image = ((System.Drawing.Image)(resources.GetObject("btnUsar.Image")));
            this.btnUsar.Location = new System.Drawing.Point(218, 262);
            this.btnUsar.Name = "btnUsar";
            this.btnUsar.Size = new System.Drawing.Size(147, 23);
            this.btnUsar.TabIndex = 5;
            this.btnUsar.Text = "Usar Foto";
            this.btnUsar.Visible = false;
            this.btnUsar.Click += new System.EventHandler(this.btnUsar_Click);
            // 
            // frmPhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 298);
            this.Controls.Add(this.btnUsar);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.videoSourcePlayer1);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPhoto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tomar Fotografia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPhoto_FormClosing);
            this.Load += new System.EventHandler(this.frmPhoto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbDispositivos;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnFoto;
        private DevExpress.XtraEditors.SimpleButton btnDetener;
        private DevExpress.XtraEditors.SimpleButton btnIniciar;
        private AForge.Controls.VideoSourcePlayer videoSourcePlayer1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton btnUsar;
    } 
}
