using System;
using System.Data;
using DevExpress.XtraEditors;
using APPClass;

namespace Nomina
{
    /// <summary>
    /// Liquidación definitiva: se elige el empleado y la fecha de retiro y se muestra lo que le
    /// corresponde (Liquidacion.LiquidacionDefinitiva: cesantías, sus intereses, prima de servicios,
    /// vacaciones pendientes y salario pendiente). Aceptar lo escribe como movimientos del periodo
    /// abierto con la clase de liquidación que recibe la pantalla (frmEmpleados la abre con 20) y deja
    /// inactivo al empleado; Cerrar no escribe nada.
    /// </summary>
    public partial class frmNuevaLiquidacion : DevExpress.XtraEditors.XtraForm
    {
        int iTipoLiquidacion;
        Liquidacion eLiquidacion = new Liquidacion();
        DataTable dtLiquidacion;

        public frmNuevaLiquidacion(int TipoLiquidacion)
        {
            iTipoLiquidacion = TipoLiquidacion;
            InitializeComponent();
        }

        private void frmNuevaLiquidacion_Load(object sender, EventArgs e)
        {
            leEmpleado.Properties.DataSource = new Empleado().dtListaEmpleados();
            leEmpleado.Properties.ValueMember = "codigo";
            leEmpleado.Properties.DisplayMember = "nombre";
            deFechaRetiro.EditValue = DateTime.Today;
            Calcular();
        }

        // Runs on every change of the employee or the date; what cannot be settled is told in the
        // label and leaves Aceptar disabled.
        void Calcular()
        {
            dtLiquidacion = null;
            gridLiquidacion.DataSource = null;
            lblTotal.Text = "";
            btnAceptar.Enabled = false;
            if (leEmpleado.EditValue == null || deFechaRetiro.EditValue == null)
            {
                lblEmpleado.Text = "Elija el empleado y la fecha de retiro.";
                return;
            }
            Empleado eEmpleado = new Empleado(leEmpleado.EditValue.ToString());
            eEmpleado.AbrirEmpleado(false);
            lblEmpleado.Text = eEmpleado.codigo + " - " + eEmpleado.nombre + " " + eEmpleado.apellido + "    Sueldo: " + eEmpleado.sueldo.ToString("n0") +
                "    Ingreso: " + (eEmpleado.fechaing.HasValue ? eEmpleado.fechaing.Value.ToString("d") : "");
            try
            {
                dtLiquidacion = eLiquidacion.LiquidacionDefinitiva(eEmpleado.codigo, Convert.ToDateTime(deFechaRetiro.EditValue));
            }
            catch (InvalidOperationException ex)
            {
                lblEmpleado.Text += Environment.NewLine + ex.Message;
                return;
            }
            gridLiquidacion.DataSource = dtLiquidacion;
            long total = 0;
            foreach (DataRow r in dtLiquidacion.Rows)
                total += Convert.ToInt64(r["valor"]);
            lblTotal.Text = "TOTAL: " + total.ToString("n0");
            btnAceptar.Enabled = dtLiquidacion.Rows.Count > 0;
        }

        private void leEmpleado_EditValueChanged(object sender, EventArgs e)
        {
            Calcular();
        }

        private void deFechaRetiro_EditValueChanged(object sender, EventArgs e)
        {
            Calcular();
        }

        private void btnAceptar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (dtLiquidacion == null || dtLiquidacion.Rows.Count == 0)
                return;
            eLiquidacion.GuardarLiquidacionDefinitiva(leEmpleado.EditValue.ToString(), iTipoLiquidacion, dtLiquidacion);
            this.Close();
        }

        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }
    }
}
