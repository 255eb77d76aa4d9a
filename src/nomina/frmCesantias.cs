/*
 * Keeps a list of cesantias funds in a grid bound to a DataSet table that the cesantias helper
 * supplies. Each edit, insert or delete copies the focused row's cell values into that one shared
 * helper object and then calls its action method. After each write the grid is rebuilt with
 * refrescar, so what it shows always comes from a fresh query, not from grid state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using APPClass;

namespace Nomina
{	
	public partial class frmCesantias : DevExpress.XtraEditors.XtraForm
	{        
        /// <summary>
        /// Shared across all handlers. Values set on it stay from one call to the next, and iID is
        /// only assigned on the edit path.
        /// </summary>
        cesantias cCesantias = new cesantias();
        public bool bRetorno;
        public string sNit;
		public frmCesantias()
		{
			this.InitializeComponent();                      
		}
        /// <summary>
        /// Replaces the grid's data source with the first table of a newly fetched DataSet,
        /// dropping any uncommitted grid rows.
        /// </summary>
        private void refrescar()
            {
                DataSet dsListaCesantias = cCesantias.getListaCesantias;
                gridCesantias.DataSource = dsListaCesantias.Tables[0];

        }
		private void frmCesantias_Load(object sender, EventArgs e)
		{
		   
            refrescar();
		}
        private void gvCesantias_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            cCesantias.snit = gvCesantias.GetFocusedRowCellValue("nit").ToString();
            cCesantias.snombre = gvCesantias.GetFocusedRowCellValue("nombre").ToString();
            cCesantias.sdireccion = gvCesantias.GetFocusedRowCellValue("direccion").ToString();
            cCesantias.stelefono = gvCesantias.GetFocusedRowCellValue("telefono").ToString();



            // A negative handle is treated as a row typed into the top new-item row. Its id is not
            // read, so the helper's existence check decides between insert and replace.
            if (e.RowHandle < 0)
            {
                if (cCesantias.ComprobarExistencia() == true)
                {
                    // Both answers call refrescar. Declining therefore removes the typed row from
                    // the grid without saving it.
                    if (MessageBox.Show("¿El Registro ya existe Desea Reemplazarlo? ", "CUIDADO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        cCesantias.ActualizarCesantias();
                        refrescar();
                    }
                    else
                    {
                        refrescar();
                    }
                }
                else
                {
                    cCesantias.InsertarCesantias();
                    refrescar();
                }
            }
            else
            {
                // An existing row is updated by the hidden id column's value, parsed as an
                // integer.
                cCesantias.iID = int.Parse(gvCesantias.GetFocusedRowCellValue("id").ToString());
                cCesantias.ActualizarCesantias();
                refrescar();
            }

        }

        private void gvCesantias_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;


            DevExpress.XtraGrid.Columns.GridColumn lnit = view.Columns["nit"];
            DevExpress.XtraGrid.Columns.GridColumn lnombre = view.Columns["nombre"];
            DevExpress.XtraGrid.Columns.GridColumn ldireccion = view.Columns["direccion"];
            DevExpress.XtraGrid.Columns.GridColumn ltelefono = view.Columns["telefono"];

            view.ClearColumnErrors();

            string sCaracteresNIT = view.GetRowCellValue(e.RowHandle, lnit).ToString();
            string sCaracteresnombre = view.GetRowCellValue(e.RowHandle, lnombre).ToString();


            // The two checks are independent, so a row with an empty NIT and a four-letter name
            // shows errors on both columns at once.
            if (sCaracteresNIT.Length < 1)
            {
                e.Valid = false;
                view.SetColumnError(lnit, "Longitud minima 1 caracter ");
            }
            if (sCaracteresnombre.Length < 5)
            {
                e.Valid = false;
                view.SetColumnError(lnombre, "Longitud minima 5 caracteres ");
            }
        }

        private void gvCesantias_KeyDown(object sender, KeyEventArgs e)
        {
            // Deletion only applies to data rows (handle >= 0), which excludes the new-item row,
            // and the record is identified to the helper by its NIT alone.
            if (e.KeyCode == Keys.Delete && gvCesantias.FocusedRowHandle >= 0)
            {
                if (MessageBox.Show("¿Desea Eliminar ésta fondo de Cesantias ? ", "CUIDADO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    cCesantias.snit = gvCesantias.GetFocusedRowCellValue("nit").ToString();
                    cCesantias.EliminarCesantias();
                    refrescar();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
	}
}
