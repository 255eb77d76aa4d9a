/*
 * A login dialog built in code. Aceptar checks the typed credentials with a fresh Usuarios object.
 * On success it stores that object in u, sets Autenticado and sets DialogResult to OK, which
 * closes a dialog shown modally. On failure the form stays open for another try. Cancelar closes
 * the form and leaves u and Autenticado as they started.
 */
using System;
using System.Windows.Forms;
using APPClass;

namespace Nomina
{
    /// <summary>
    /// Ingreso al programa: el usuario y la clave se comprueban contra la tabla usuarios.
    /// Con una clave errada lo dice y deja intentar de nuevo; Cancelar cierra sin autenticar.
    /// </summary>
    public class frmSeguridad : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>El usuario que ingresó; sin ingreso es un usuario vacío, no administrador.</summary>
        public Usuarios u = new Usuarios();
        /// <summary>
        /// Stays false until a login succeeds, so the caller can check it along with or instead of
        /// the dialog result.
        /// </summary>
        public bool Autenticado;

        private TextBox txtUsuario = new TextBox();
        private TextBox txtClave = new TextBox();
        private Button btnAceptar = new Button();
        private Button btnCancelar = new Button();

        public frmSeguridad()
        {
            Text = "Ingreso al Sistema";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 130);

            Controls.Add(new Label { Text = "Usuario", Location = new System.Drawing.Point(15, 18), AutoSize = true });
            Controls.Add(new Label { Text = "Contraseña", Location = new System.Drawing.Point(15, 50), AutoSize = true });
            txtUsuario.Name = "txtUsuario";
            txtUsuario.SetBounds(100, 15, 180, 20);
            txtClave.Name = "txtClave";
            txtClave.SetBounds(100, 47, 180, 20);
            txtClave.UseSystemPasswordChar = true;
            btnAceptar.Name = "btnAceptar";
            btnAceptar.Text = "Aceptar";
            btnAceptar.SetBounds(100, 88, 85, 26);
            btnAceptar.Click += btnAceptar_Click;
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Text = "Cancelar";
            btnCancelar.SetBounds(195, 88, 85, 26);
            // Because this button has a DialogResult, clicking it closes the modal form without
            // any handler.
            btnCancelar.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtUsuario, txtClave, btnAceptar, btnCancelar });
            // Enter triggers Aceptar and Escape triggers Cancelar.
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // A new object is used for each attempt, so a failed attempt never replaces u.
            Usuarios usuario = new Usuarios();
            // Only the user name is trimmed. Spaces in the password are kept and count toward the
            // check.
            if (usuario.Autenticar(txtUsuario.Text.Trim(), txtClave.Text))
            {
                u = usuario;
                Autenticado = true;
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Usuario o contraseña incorrectos.", "Ingreso al Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Clears only the password and puts the cursor back in that field, so the user
                // name stays filled in for the next attempt.
                txtClave.Clear();
                txtClave.Focus();
            }
        }
    }
}
