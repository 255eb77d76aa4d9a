/*
 * Lets the user fill in a new employee record or edit an existing one, and saves it through the
 * Empleado object. The parameterless constructor starts a blank Empleado and marks it new; the
 * other constructor keeps the given one, and bNuevo stays false. On Load the four lookups are
 * filled and the fields are copied from eEmpleado into the editors. Guardar validates the input,
 * copies it back, and inserts the record after a duplicate check or updates it, then closes. Photo
 * bytes stay in bFoto from the capture dialog until the save, and MostrarFoto redraws the picture
 * from them.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using APPClass;

namespace Nomina
{
    /// <summary>
    /// Hoja de vida del empleado: crea uno nuevo o edita el que recibe (ya abierto con AbrirEmpleado).
    /// </summary>
    public partial class frmNuevoEmpleado : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Guardar writes into this object in place, so a caller that passed in its own Empleado
        /// sees the saved values after the form closes.
        /// </summary>
        Empleado eEmpleado;
        /// <summary>
        /// False unless the parameterless constructor ran; it decides insert versus update, the
        /// default date and which controls are locked.
        /// </summary>
        bool bNuevo;
        /// <summary>
        /// Pending photo bytes; null shows no image and saves no photo.
        /// </summary>
        byte[] bFoto;

        public frmNuevoEmpleado()
        {
            InitializeComponent();
            eEmpleado = new Empleado();
            bNuevo = true;
        }

        public frmNuevoEmpleado(Empleado eEmpleado)
        {
            InitializeComponent();
            this.eEmpleado = eEmpleado;
        }

        private void frmNuevoEmpleado_Load(object sender, EventArgs e)
        {
            // The context is disposed once ToList has read the cargos, so the lookup holds a plain
            // list that outlives it.
            using (NominaEntities db = new EntityConnection().enConnection())
                luCargo.Properties.DataSource = db.tbl_cargos.OrderBy(c => c.nombre).ToList();
            luCentro.Properties.DataSource = new costo().getDsCosto.Tables[0];
            luCesantias.Properties.DataSource = new cesantias().getListaCesantias.Tables[0];
            luPension.Properties.DataSource = new pension().getDtPension.Tables[0];

            txtCodigo.Text = eEmpleado.codigo;
            txtNombre.Text = eEmpleado.nombre;
            txtApellido.Text = eEmpleado.apellido;
            txtEmail.Text = eEmpleado.email;
            txtSueldo.EditValue = eEmpleado.sueldo;
            luCargo.EditValue = eEmpleado.cargo;
            luCentro.EditValue = eEmpleado.centro;
            luCesantias.EditValue = eEmpleado.cesantias;
            luPension.EditValue = eEmpleado.pension;
            // A new employee starts on today's date; an existing one shows its stored date, which
            // may be null.
            deFechaIngreso.EditValue = bNuevo ? DateTime.Today : eEmpleado.fechaing;
            chkActivo.Checked = eEmpleado.activo;
            chkHorasExtras.Checked = eEmpleado.horas_extras;
            bFoto = eEmpleado.foto;
            MostrarFoto();
            // The identification is the employee's key, so it is typed only once; the withholding
            // parameters belong to a stored employee, so they open only when editing.
            txtCodigo.Properties.ReadOnly = !bNuevo;
            btnRetefuente.Enabled = !bNuevo;
        }

        private void MostrarFoto()
        {
            // A null array clears the picture; otherwise the bytes are decoded into an image.
            peFoto.Image = bFoto == null ? null : Image.FromStream(new MemoryStream(bFoto));
        }

        private void btnGuardar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            string sCodigo = txtCodigo.Text.Trim();
            decimal dSueldo = 0;
            // Every character must be a digit: "12345" passes, while "12.345" or an empty field is
            // rejected.
            if (sCodigo == "" || !sCodigo.All(char.IsDigit))
            {
                MessageBox.Show("El número de identificación debe tener solo dígitos", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txtNombre.Text.Trim() == "" || txtApellido.Text.Trim() == "")
            {
                MessageBox.Show("Escriba el nombre y el apellido del empleado", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An empty salary is allowed and saves as 0; otherwise the masked text is parsed in
            // the current culture with NumberStyles.Number, so the group separators shown by the
            // n0 mask are accepted.
            if (txtSueldo.Text.Trim() != "" && !decimal.TryParse(txtSueldo.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out dSueldo))
            {
                MessageBox.Show("El sueldo no es un valor válido", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            eEmpleado.codigo = sCodigo;
            eEmpleado.nombre = txtNombre.Text.Trim();
            eEmpleado.apellido = txtApellido.Text.Trim();
            eEmpleado.email = txtEmail.Text.Trim();
            eEmpleado.sueldo = dSueldo;
            eEmpleado.cargo = Id(luCargo.EditValue);
            eEmpleado.centro = Id(luCentro.EditValue);
            eEmpleado.cesantias = Id(luCesantias.EditValue);
            eEmpleado.pension = Id(luPension.EditValue);
            // An empty date editor gives a null date instead of throwing.
            eEmpleado.fechaing = deFechaIngreso.EditValue as DateTime?;
            eEmpleado.activo = chkActivo.Checked;
            eEmpleado.horas_extras = chkHorasExtras.Checked;
            eEmpleado.foto = bFoto;
            if (bNuevo)
            {
                // Only new records are checked for a duplicate identification, since an edited
                // record's code is read-only.
                if (eEmpleado.ComprobarExistencia())
                {
                    MessageBox.Show("Ya existe un empleado con el número de identificación " + sCodigo, "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                eEmpleado.InsertarEmpleado();
            }
            else
            {
                eEmpleado.ActualizarEmpleado();
            }
            // Reached only after a successful insert or update; every validation failure returns
            // earlier and leaves the form open.
            this.Close();
        }

        /// <summary>
        /// A lookup with no selection yields null or DBNull, and both become null; any other value
        /// is converted to int.
        /// </summary>
        static int? Id(object valor)
        {
            return valor == null || valor is DBNull ? (int?)null : Convert.ToInt32(valor);
        }

        private void btnFoto_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmPhoto fFoto = new frmPhoto();
            fFoto.ShowDialog();
            // msFoto holds the JPEG only when Usar Foto closed the dialog; it is stored on Guardar.
            if (fFoto.msFoto.Length > 0)
            {
                bFoto = fFoto.msFoto.ToArray();
                MostrarFoto();
            }
        }

        private void btnRetefuente_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The code and name come from eEmpleado, so the dialog gets the values as loaded or
            // last saved, not unsaved edits in the text boxes.
            frmParametrizarRetefuente fRetefuente = new frmParametrizarRetefuente(eEmpleado.codigo, eEmpleado.nombre + " " + eEmpleado.apellido);
            fRetefuente.ShowDialog();
        }

        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }
    }
}
