/*
 * Maintains pension fund records in a grid loaded from the first table of the DataSet that pension
 * supplies. Each committed row edit is copied into the shared pPension object, which then inserts,
 * replaces or updates the record, and the grid is reloaded afterwards. The Delete key removes the
 * focused record by its nit after confirmation, and Escape closes the form.
 */
using APPClass;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

namespace Nomina
{
    public partial class frmPension : DevExpress.XtraEditors.XtraForm
    {
        public bool bRetorno;
        public string sNit;

        /// <summary>
        /// Reused for every insert, update and delete; its fields keep the values of the last
        /// operation until they are overwritten.
        /// </summary>
        pension pPension = new pension();
        public frmPension()
        {
            InitializeComponent();
        }


        private void frmPension_Load(object sender, EventArgs e)
        {
            refrescar();
        }

        private void refrescar()
        {
            DataSet ds = pPension.getDtPension;
            gridPension.DataSource = ds.Tables[0];
        }

        private void gvPension_RowUpdated(object sender, RowObjectEventArgs e)
        {
            pPension.snit = gvPension.GetFocusedRowCellValue("nit").ToString();
            pPension.snombre = gvPension.GetFocusedRowCellValue("nombre").ToString();
            pPension.sdireccion = gvPension.GetFocusedRowCellValue("direccion").ToString();
            pPension.stelefono = gvPension.GetFocusedRowCellValue("telefono").ToString();

            // A negative handle marks the grid's new-item row at the bottom, so this branch
            // handles additions; existing rows go to the update branch with their id.
            if (e.RowHandle < 0)
            {
                if (pPension.ComprobarExistencia())
                {
                    if (MessageBox.Show("¿El Registro ya existe Desea Reemplazarlo? ", "CUIDADO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        pPension.ActualizarPension();
                        refrescar();
                    }
                    else
                    {
                        // Reloading after either answer replaces the unsaved grid row with what
                        // the data source holds.
                        refrescar();
                    }
                }
                else
                {
                    pPension.InsertarPension();
                    refrescar();
                }
            }
            else
            {
                // The hidden id column identifies which record the update targets.
                pPension.iID = int.Parse(gvPension.GetFocusedRowCellValue("id").ToString());
                pPension.ActualizarPension();
                refrescar();
            }
        }

        private void gvPension_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;

            DevExpress.XtraGrid.Columns.GridColumn columnNit = view.Columns["nit"];
            DevExpress.XtraGrid.Columns.GridColumn columnNombre = view.Columns["nombre"];
            view.ClearColumnErrors();

            string nit = view.GetRowCellValue(e.RowHandle, columnNit).ToString();
            string nombre = view.GetRowCellValue(e.RowHandle, columnNombre).ToString();

            // Both checks run, so a row with nit "" and nombre "ABC" (3 characters) gets errors on
            // both columns and stays in edit mode.
            if (nit.Length < 1)
            {
                e.Valid = false;
                view.SetColumnError(columnNit, "Longitud minima 1 caracter ");

            }

            if (nombre.Length < 5)
            {
                e.Valid = false;
                view.SetColumnError(columnNombre, "Longitud minima 5 caracteres ");
            }
        }

        private void gvPension_KeyDown(object sender, KeyEventArgs e)
        {
            // Requiring a non-negative handle keeps Delete from acting on the new-item row.
            if (e.KeyCode == Keys.Delete && gvPension.FocusedRowHandle >= 0)
            {
                if (MessageBox.Show("¿Desea Eliminar ésta fondo de pension ? ", "CUIDADO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Deletion is keyed by nit alone.
                    pPension.snit = gvPension.GetFocusedRowCellValue("nit").ToString();
                    pPension.EliminarPension();
                    refrescar();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
