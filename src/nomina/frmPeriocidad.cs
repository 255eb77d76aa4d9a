/*
 * Shows an employee's payment frequency and lets it be changed. The load handler fills the lookup
 * from a Periodos instance, asks it for the employee's current value and, when there is one, loads
 * the employee to show the name. The save handler writes the chosen id back through the same
 * Periodos instance and closes the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using APPClass;

namespace Nomina
{
    /// <summary>
    /// La periocidad de pago del empleado (semanal, quincenal, mensual...). frmEmpleados la abre con
    /// el codigo de la última fila enfocada, que es "" si no se ha enfocado ninguna: entonces lo dice
    /// y no deja guardar.
    /// </summary>
    public partial class frmPeriocidad : DevExpress.XtraEditors.XtraForm
    {
        string sCodigo;
        Periodos ePeriodos = new Periodos();

        public frmPeriocidad(string codigo)
        {
            // A null code is turned into an empty string, so the calls that take it never receive
            // null.
            sCodigo = codigo ?? "";
            InitializeComponent();
        }

        private void frmPeriocidad_Load(object sender, EventArgs e)
        {
            // The lookup is bound in Load rather than in the designer, and it is bound to id and
            // nombre, so EditValue holds the id.
            lePeriocidad.Properties.DataSource = ePeriodos.getPeriocidades;
            lePeriocidad.Properties.ValueMember = "id";
            lePeriocidad.Properties.DisplayMember = "nombre";

            int periocidad = ePeriodos.getPeriocidadEmpleado(sCodigo);
            // A zero result disables editing and saving, and it returns before any employee is
            // loaded.
            if (periocidad == 0)
            {
                lblEmpleado.Text = "No hay un empleado seleccionado.";
                lePeriocidad.Enabled = false;
                btnGuardar.Enabled = false;
                return;
            }
            Empleado eEmpleado = new Empleado(sCodigo);
            eEmpleado.AbrirEmpleado(false);
            lblEmpleado.Text = sCodigo + " - " + eEmpleado.nombre + " " + eEmpleado.apellido;
            // This is set after the data source, so the lookup can show the name that matches this
            // id.
            lePeriocidad.EditValue = periocidad;
        }

        private void btnGuardar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (lePeriocidad.EditValue == null)
            {
                XtraMessageBox.Show("Seleccione la periocidad de pago.", "Periocidad", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Convert.ToInt32 turns the selected id into an int before it is saved.
            ePeriodos.GuardarPeriocidad(sCodigo, Convert.ToInt32(lePeriocidad.EditValue));
            this.Close();
        }

        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }
    }
}
