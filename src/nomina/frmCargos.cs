/*
 * Shows the cargos table in an editable grid backed by one EF Core context that the form keeps for
 * its whole life. Grid edits change the tracked entities directly, and the RowUpdated, Delete-key
 * and validation handlers call SaveChanges on that same context. Because of this, the context must
 * load the table before the grid is bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using APPClass;
using DevExpress.XtraGrid.Views.Grid;
namespace Nomina
{
    public partial class frmCargos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One context per form instance: every entity shown in the grid is tracked by it, so each
        /// SaveChanges below writes every pending change, not just the focused row.
        /// </summary>
        NominaEntities dbContext = new EntityConnection().enConnection();
        public string sNit;

        public frmCargos()
        {
            InitializeComponent();
            dbContext.tbl_cargos.Load();
            // Binding to Local.ToBindingList makes rows added in the grid's top new-item row
            // become Added entities, and edits mark them Modified.
            tbl_cargosBindingSource.DataSource = dbContext.tbl_cargos.Local.ToBindingList();
        }
        private void frmCargos_Load(object sender, EventArgs e)
        {
          
        }

        private void gvCargos_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Writes the row just committed, whether it is new or edited, before the optional
            // salary cascade.
            dbContext.SaveChanges();
            if (XtraMessageBox.Show("¿Desea actualizar la hoja de vida de los empleados con el salario ingresado?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                tbl_cargos lCargo = gvCargos.GetRow(gvCargos.FocusedRowHandle) as tbl_cargos;

                // Every tbl_personal row whose cargo equals this cargo's id gets the new salario
                // as sueldo. For example, three employees with cargo 7 all take cargo 7's salary,
                // and the second SaveChanges writes them.
                dbContext.tbl_personal.Where(w => w.cargo == lCargo.id).ToList().ForEach(p => p.sueldo = lCargo.salario);
                dbContext.SaveChanges();
            }
        }

        private void gvCargos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            DevExpress.XtraGrid.Columns.GridColumn lnombre = view.Columns["nombre"];
            view.ClearColumnErrors();

            // Convert.ToString turns a null cell into an empty string, so a blank name fails like
            // "JEFE" (length 4 < 5).
            if (Convert.ToString(view.GetRowCellValue(e.RowHandle, lnombre)).Length < 5)
            {
                e.Valid = false;
                view.SetColumnError(lnombre, "Longitud minima 5 caracteres ");
            }
        }

        private void gvCargos_KeyDown(object sender, KeyEventArgs e)
        {
            // The row is read before the key is checked. It is null when no data row is focused,
            // and the Delete branch skips that case.
            tbl_cargos lCargo = gvCargos.GetRow(gvCargos.FocusedRowHandle) as tbl_cargos;
            if (e.KeyCode == Keys.Delete)
            {
                if (lCargo != null && MessageBox.Show("¿Desea Eliminar el Cargo ? ", "CUIDADO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dbContext.tbl_cargos.Remove(lCargo);
                    dbContext.SaveChanges();
                }

            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }	

    }
}
