/*
 * Lets the user view and edit one employee's withholding parameters in four grids. The constructor
 * stores the employee code and name, and Load shows the name and binds each grid to a table from
 * the Retefuente instance r. The grids for labor payments, exempt income and deductions send the
 * edited row's id and value back through r whenever a row is updated. The prior-declarations grid
 * also takes new rows and removal with the Delete key, and reloads its table after each add or
 * delete.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using APPClass;

namespace Nomina
{
    public partial class frmParametrizarRetefuente : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// codigo keys every load and every new declaration; Nombre is used only in the heading.
        /// </summary>
        private string codigo, Nombre;
        public frmParametrizarRetefuente(string codigo, string Nombre)
        {
            InitializeComponent();
            this.codigo = codigo;
            this.Nombre = Nombre;
        }

        /// <summary>
        /// One instance serves every load and save made by this form.
        /// </summary>
        private APPClass.Retefuente r = new APPClass.Retefuente();

        private void frmParametrizarRetefuente_Load(object sender, EventArgs e)
        {
            lblFuncionario.Text += " " + Nombre.ToUpper();
            LlenarGrids();
        }

        private void LlenarGrids()
        {
            // getParametrosEmpleado is called once per grid, and each call's result is used for
            // just one named table.
            gridPagosLaborales.DataSource = r.getParametrosEmpleado(codigo).Tables["PagosLaborales"];
            gridRentas.DataSource = r.getParametrosEmpleado(codigo).Tables["RentasExentas"];
            gridDeducciones.DataSource = r.getParametrosEmpleado(codigo).Tables["Deducciones"];
            gridDeclaraciones.DataSource = r.getParametrosEmpleado(codigo).Tables["DeclaracionesAnteriores"];
        }

        private void gvPagosLaborales_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // The hidden id column must parse as an int or int.Parse throws; a valor that fails to
            // parse is sent as 0.
            int id = int.Parse(gvPagosLaborales.GetFocusedRowCellValue("id").ToString());
            decimal v = 0;
            decimal.TryParse(gvPagosLaborales.GetFocusedRowCellValue("valor").ToString(), out v);
            r.AgregarPagoLaboral(id, v);
        }

        private void gvRentas_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            int id = int.Parse(gvRentas.GetFocusedRowCellValue("id").ToString());
            decimal v = 0;
            decimal.TryParse(gvRentas.GetFocusedRowCellValue("valor").ToString(), out v);
            r.AgregarRentaExenta(id, v);
        }

        private void gvDeducciones_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            int id = int.Parse(gvDeducciones.GetFocusedRowCellValue("id").ToString());
            decimal v = 0;
            decimal.TryParse(gvDeducciones.GetFocusedRowCellValue("valor").ToString(), out v);
            r.AgregarDeduccion(id, v);
        }

        private void gvDeclaraciones_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {

            // A non-negative handle is an existing row, so it is edited by its id. A negative
            // handle comes from the new-item row at the top of the grid, so the row is added under
            // the employee's code.
            if (e.RowHandle >= 0)
            {
                object id = gvDeclaraciones.GetFocusedRowCellValue("id");
                object vigencia = gvDeclaraciones.GetFocusedRowCellValue("vigencia");
                object valor = gvDeclaraciones.GetFocusedRowCellValue("valor");
                r.EditarDeclaracion(id, vigencia, valor);
            }
            else
            {
                object vigencia = gvDeclaraciones.GetFocusedRowCellValue("vigencia");
                object valor = gvDeclaraciones.GetFocusedRowCellValue("valor");
                r.AgregarDeclaracion(codigo, vigencia, valor);
                // Reloaded so the new row gets its stored id, which later edits and deletes use.
                gridDeclaraciones.DataSource = r.getParametrosEmpleado(codigo).Tables["DeclaracionesAnteriores"];
            }
        }

        private void gvDeclaraciones_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Delete on a real data row, not the new-item row, asks for confirmation.
            if (e.KeyCode == Keys.Delete && gvDeclaraciones.FocusedRowHandle >= 0)
                if (MessageBox.Show("Confirma la eliminación del registro", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    object id = gvDeclaraciones.GetFocusedRowCellValue("id");
                    r.EliminarDeclaracion(id);
                    // Reloaded so the deleted row leaves the list.
                    gridDeclaraciones.DataSource = r.getParametrosEmpleado(codigo).Tables["DeclaracionesAnteriores"];
                }
        }
    }
}
