namespace Nomina
{
    partial class frmParametros
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            this.components = new System.ComponentModel.Container();
            this.gridParametros = new DevExpress.XtraGrid.GridControl();
            this.gvParametros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridParametros
            // 
            this.gridParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParametros.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridParametros.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridParametros.Location = new System.Drawing.Point(0, 0);
            this.gridParametros.MainView = this.gvParametros;
            this.gridParametros.Name = "gridParametros";
            this.gridParametros.Size = new System.Drawing.Size(552, 276);
            this.gridParametros.TabIndex = 0;
            this.gridParametros.UseEmbeddedNavigator = true;
            this.gridParametros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParametros});
            // 
            // gvParametros
            // 
            this.gvParametros.GridControl = this.gridParametros;
            this.gvParametros.Name = "gvParametros";
            this.gvParametros.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvParametros_RowUpdated);
            // 
            // frmParametros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 276);
            this.Controls.Add(this.gridParametros);
            this.Name = "frmParametros";
            this.Text = "Configuración General";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmParametros_FormClosing);
            this.Load += new System.EventHandler(this.frmParametros_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridParametros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParametros;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
