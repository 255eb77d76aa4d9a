/*
 * Lists the parafiscal concepts in an editable grid and saves each committed row edit. On load,
 * and again after every save, Refrescar binds the grid to p.getConceptosParafiscales. When a row
 * is committed, the RowUpdated handler reads the focused row's cells and converts them. It then
 * updates the concept by id or inserts a new one, depending on the row handle. Rows are added only
 * through the new-item row at the top, and this form offers no delete.
 */
using APPClass;
using System.ComponentModel;
using System.Windows.Forms;

namespace Nomina
{
    public class frmFondosParafiscales : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The single Parafiscales instance both supplies the grid's data and receives every insert
        /// and update.
        /// </summary>
        Parafiscales p = new Parafiscales();
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridParafiscales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParafiscales;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn nombre;
        private DevExpress.XtraGrid.Columns.GridColumn porcentaje;
        /// <summary>
        /// Numeric editor with mask "P", which also serves as the display format of the percentage
        /// column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teporcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn nit;
        private DevExpress.XtraGrid.Columns.GridColumn sena;
        private DevExpress.XtraGrid.Columns.GridColumn icbf;
        private DevExpress.XtraGrid.Columns.GridColumn ccf;
        private DevExpress.XtraGrid.Columns.GridColumn MEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn esap;

        public frmFondosParafiscales()
        {
            InitializeComponent();
        }

        private void frmFondosParafiscales_Load(object sender, System.EventArgs e)
        {
            Refrescar();
        }

        /// <summary>
        /// Rebinds the grid, so any row inserted since the last load comes back with the id that
        /// storage gave it.
        /// </summary>
        private void Refrescar()
        {
            gridParafiscales.DataSource = p.getConceptosParafiscales;
        }

        /// <summary>
        /// Values are taken from the focused row, not from e.Row, so this assumes the committed row
        /// is still the focused one.
        /// </summary>
        private void gvParafiscales_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {

            string nombre = System.Convert.ToString(gvParafiscales.GetFocusedRowCellValue("nombre"));
            string nit = System.Convert.ToString(gvParafiscales.GetFocusedRowCellValue("nit"));
            // The numeric mask edits a fraction shown as a percent, so 5% arrives as 0.05;
            // it is read with the current culture's decimal separator, and a blank cell gives 0.
            float porcentaje = new Conversiones().ConvertToFloat(System.Convert.ToString(gvParafiscales.GetFocusedRowCellValue("porcentaje")));
            // Each flag column (SENA, ICBF, CCF, MEN, ESAP) is converted the same way and passed
            // in this fixed order.
            bool sena = new Conversiones().ConvertToBoolean(gvParafiscales.GetFocusedRowCellValue("sena"));
            bool icbf = new Conversiones().ConvertToBoolean(gvParafiscales.GetFocusedRowCellValue("icbf"));
            bool ccf = new Conversiones().ConvertToBoolean(gvParafiscales.GetFocusedRowCellValue("ccf"));
            bool men = new Conversiones().ConvertToBoolean(gvParafiscales.GetFocusedRowCellValue("MEN"));
            bool esap = new Conversiones().ConvertToBoolean(gvParafiscales.GetFocusedRowCellValue("esap"));

            if (e.RowHandle >= 0)//El identificador si es >= significa que estsmos editando
            {
                // An existing row must carry a numeric id from the loaded data, because int.Parse
                // throws on a blank or non-numeric value.
                int id = int.Parse(gvParafiscales.GetFocusedRowCellValue("id").ToString());
                p.ActualizarConcepto(id, nombre, nit, porcentaje, sena, icbf, ccf, men, esap);
            }
            else
            {
                // A negative handle comes from the new-item row, which has no id yet, so the
                // concept is inserted without one.
                p.InsertarConcepto(nombre, nit, porcentaje, sena, icbf, ccf, men, esap);
            }
            // Reloading after either branch replaces the edited row with its stored values.
            Refrescar();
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
        /// Hides the navigator's Append and Remove buttons, wires Load and RowUpdated, and leaves
        /// the id column without Visible so the key stays in the data but off screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridParafiscales = new DevExpress.XtraGrid.GridControl();
            this.gvParafiscales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.porcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teporcentaje = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.nit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.icbf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.esap = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridParafiscales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParafiscales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teporcentaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridParafiscales
            // 
            this.gridParafiscales.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridParafiscales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParafiscales.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridParafiscales.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridParafiscales.Location = new System.Drawing.Point(0, 0);
            this.gridParafiscales.MainView = this.gvParafiscales;
            this.gridParafiscales.Name = "gridParafiscales";
            this.gridParafiscales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.teporcentaje,
            this.repositoryItemCheckEdit1});
            this.gridParafiscales.Size = new System.Drawing.Size(736, 261);
            this.gridParafiscales.TabIndex = 0;
            this.gridParafiscales.UseEmbeddedNavigator = true;
            this.gridParafiscales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParafiscales});
            // 
            // gvParafiscales
            // 
            this.gvParafiscales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.nombre,
            this.porcentaje,
            this.nit,
            this.sena,
            this.icbf,
            this.ccf,
            this.MEN,
            this.esap});
            this.gvParafiscales.GridControl = this.gridParafiscales;
            this.gvParafiscales.Name = "gvParafiscales";
            this.gvParafiscales.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvParafiscales.OptionsView.ShowGroupPanel = false;
            this.gvParafiscales.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvParafiscales_RowUpdated);
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // nombre
            // 
            this.nombre.Caption = "PARAFISCAL";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 0;
            this.nombre.Width = 543;
            // 
            // porcentaje
            // 
            this.porcentaje.Caption = "%";
            this.porcentaje.ColumnEdit = this.teporcentaje;
            this.porcentaje.FieldName = "porcentaje";
            this.porcentaje.Name = "porcentaje";
            this.porcentaje.Visible = true;
            this.porcentaje.VisibleIndex = 2;
            this.porcentaje.Width = 228;
            // 
            // teporcentaje
            // 
            this.teporcentaje.AutoHeight = false;
            this.teporcentaje.Mask.EditMask = "P";
            this.teporcentaje.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teporcentaje.Mask.UseMaskAsDisplayFormat = true;
            this.teporcentaje.Name = "teporcentaje";
            // 
            // nit
            // 
            this.nit.Caption = "NIT";
            this.nit.FieldName = "nit";
            this.nit.Name = "nit";
            this.nit.Visible = true;
            this.nit.VisibleIndex = 1;
            this.nit.Width = 307;
            // 
            // sena
            // 
            this.sena.Caption = "SENA";
            this.sena.FieldName = "sena";
            this.sena.Name = "sena";
            this.sena.Visible = true;
            this.sena.VisibleIndex = 3;
            // 
            // icbf
            // 
            this.icbf.Caption = "ICBF";
            this.icbf.FieldName = "icbf";
            this.icbf.Name = "icbf";
            this.icbf.Visible = true;
            this.icbf.VisibleIndex = 4;
            // 
            // ccf
            // 
            this.ccf.Caption = "CCF";
            this.ccf.FieldName = "ccf";
            this.ccf.Name = "ccf";
            this.ccf.Visible = true;
            this.ccf.VisibleIndex = 6;
            // 
            // MEN
            // 
            this.MEN.Caption = "MEN";
            this.MEN.FieldName = "MEN";
            this.MEN.Name = "MEN";
            this.MEN.Visible = true;
            this.MEN.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // esap
            // 
            this.esap.Caption = "ESAP";
            this.esap.FieldName = "esap";
            this.esap.Name = "esap";
            this.esap.Visible = true;
            this.esap.VisibleIndex = 7;
            // 
            // frmFondosParafiscales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 261);
            this.Controls.Add(this.gridParafiscales);
            this.Name = "frmFondosParafiscales";
            this.Text = "Fondos Parafiscales";
            this.Load += new System.EventHandler(this.frmFondosParafiscales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridParafiscales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParafiscales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teporcentaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
