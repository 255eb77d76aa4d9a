/*
 * Maintains the list of risk funds in a grid, covering load, insert, update and delete. RowUpdated
 * copies the focused row's text cells into a new FondosRiesgos. It inserts that object for the
 * new-item row, or sets its ID and updates it for an existing row. Pressing Delete on a data row
 * asks for confirmation, then deletes that row by id. The grid is reloaded after each insert and
 * each delete.
 */
using APPClass;
using System.ComponentModel;
using System.Windows.Forms;

namespace Nomina
{
    public class frmFondosRiesgos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This field is replaced on every save or delete, so it holds only the values of the last
        /// row handled.
        /// </summary>
        FondosRiesgos fondos = new FondosRiesgos();
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridFondos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFondos;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn codigo;
        private DevExpress.XtraGrid.Columns.GridColumn nit;
        private DevExpress.XtraGrid.Columns.GridColumn nombre;
        private DevExpress.XtraGrid.Columns.GridColumn direccion;
        private DevExpress.XtraGrid.Columns.GridColumn telefono;

        public frmFondosRiesgos()
        {
            InitializeComponent();
        }
        private void frmFondosRiesgos_Load(object sender, System.EventArgs e)
        {
            gridFondos.DataSource = fondos.getFondos();
        }
        private void gvFondos_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Each value is read through the focused row and turned into a string with ToString,
            // so every column feeds a string property.
            fondos = new FondosRiesgos
            {
                NIT = gvFondos.GetFocusedRowCellValue("nit").ToString(),
                Nombre = gvFondos.GetFocusedRowCellValue("nombre").ToString(),
                Direccion = gvFondos.GetFocusedRowCellValue("direccion").ToString(),
                Telefono = gvFondos.GetFocusedRowCellValue("telefono").ToString(),
                Codigo = gvFondos.GetFocusedRowCellValue("codigo").ToString(),
            };

            // A negative handle marks the top new-item row, which has no id yet.
            if (e.RowHandle < 0)
            {
                fondos.InsertarFondo();
                // Reloading gives the new row its stored id, so editing it next does not fail on an empty id.
                gridFondos.DataSource = fondos.getFondos();
            }
            else
            {
                // ID is set only on this branch, so an insert leaves it at its default.
                fondos.ID = int.Parse(gvFondos.GetFocusedRowCellValue("id").ToString());
                fondos.ActualizarFondo();
            }
        }

        /// <summary>
        /// The FocusedRowHandle &gt;= 0 check skips the new-item row, so only rows already stored
        /// can be deleted.
        /// </summary>
        private void gvFondos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete && gvFondos.FocusedRowHandle >= 0)
            {
                if (MessageBox.Show("¿Confirma la eliminación del registro?", "Pregunta",
         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The grid is reloaded, so the deleted row leaves it.
                    fondos = new FondosRiesgos() { ID = int.Parse(gvFondos.GetFocusedRowCellValue("id").ToString()) };
                    // Only ID was set on this new object before Eliminar is called.
                    fondos.Eliminar();
                    gridFondos.DataSource = fondos.getFondos();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the navigator's Append and Remove buttons, so rows are added through the top
        /// new-item row and removed only with the Delete key handled in KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridFondos = new DevExpress.XtraGrid.GridControl();
            this.gvFondos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.direccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.telefono = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridFondos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFondos)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFondos
            // 
            this.gridFondos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFondos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridFondos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridFondos.Location = new System.Drawing.Point(0, 0);
            this.gridFondos.MainView = this.gvFondos;
            this.gridFondos.Name = "gridFondos";
            this.gridFondos.Size = new System.Drawing.Size(858, 386);
            this.gridFondos.TabIndex = 0;
            this.gridFondos.UseEmbeddedNavigator = true;
            this.gridFondos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFondos});
            // 
            // gvFondos
            // 
            this.gvFondos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.codigo,
            this.nit,
            this.nombre,
            this.direccion,
            this.telefono});
            this.gvFondos.GridControl = this.gridFondos;
            this.gvFondos.Name = "gvFondos";
            this.gvFondos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvFondos.OptionsView.ShowGroupPanel = false;
            this.gvFondos.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvFondos_RowUpdated);
            this.gvFondos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvFondos_KeyDown);
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // codigo
            // 
            this.codigo.Caption = "Código";
            this.codigo.FieldName = "codigo";
            this.codigo.Name = "codigo";
            this.codigo.Visible = true;
            this.codigo.VisibleIndex = 0;
            this.codigo.Width = 129;
            // 
            // nit
            // 
            this.nit.Caption = "NIT";
            this.nit.FieldName = "nit";
            this.nit.Name = "nit";
            this.nit.Visible = true;
            this.nit.VisibleIndex = 2;
            this.nit.Width = 150;
            // 
            // nombre
            // 
            this.nombre.Caption = "Nombre";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 1;
            this.nombre.Width = 236;
            // 
            // direccion
            // 
            this.direccion.Caption = "Direccion";
            this.direccion.FieldName = "direccion";
            this.direccion.Name = "direccion";
            this.direccion.Visible = true;
            this.direccion.VisibleIndex = 3;
            this.direccion.Width = 359;
            // 
            // telefono
            // 
            this.telefono.Caption = "Teléfono";
            this.telefono.FieldName = "telefono";
            this.telefono.Name = "telefono";
            this.telefono.Visible = true;
            this.telefono.VisibleIndex = 4;
            this.telefono.Width = 204;
            // 
            // frmFondosRiesgos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 386);
            this.Controls.Add(this.gridFondos);
            this.Name = "frmFondosRiesgos";
            this.Text = "frmFondosRiesgos";
            this.Load += new System.EventHandler(this.frmFondosRiesgos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFondos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFondos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
