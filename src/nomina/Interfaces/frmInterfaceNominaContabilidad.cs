/*
 * Lists payroll periods in a grid, lets the user pick options, and hands them to one shared
 * APPClass.InterfazNominaContabilidad instance that generates the accounting documents. On load,
 * the form fills the period grid and shows the next causación and egreso document numbers. Running
 * the process first checks the form, then asks for centers in a modal dialog, copies every option
 * onto the shared instance, and calls IntegrarContabilidad. After a run, the document numbers are
 * fetched again so the read-only boxes show the next free values.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Nomina.Interfaces
{
    public partial class frmInterfaceNominaContabilidad : DevExpress.XtraEditors.XtraForm
    {
        DataTable dtPeriodos;
        private string SeleccionPeriodos { get; set; }

        /// <summary>
        /// One instance serves the whole form, so the consecutive numbers read at load and after
        /// each run come from the same object that performs the integration.
        /// </summary>
        APPClass.InterfazNominaContabilidad Interface = new APPClass.InterfazNominaContabilidad();

        public frmInterfaceNominaContabilidad()
        {
            InitializeComponent();
        }

        private void frmInterfaceNominaContabilidad_Load(object sender, EventArgs e)
        {
            LlenarControles();
        }

        private void LlenarControles()
        {
            dtPeriodos = new APPClass.Periodos().dtPeriodos;
            gridPeriodos.DataSource = dtPeriodos;

            Interface.getConsecutivos();
            // Pads to six digits, e.g. 42 becomes "000042"; ConsecutivoValido later parses this
            // text back to 42.
            txtConsecutivoCA.Text = String.Format("{0:000000}",Interface.iConsecutivoCausacion);
            txtConsecutivoEgreso.Text = String.Format("{0:000000}", Interface.iConsecutivoEgreso);

            deFechaCA.EditValue = System.DateTime.Now;
            // Setting the egreso date here also fires deFechaEgreso_EditValueChanged, which copies
            // it into the still-empty "Fecha Otros" editor.
            deFechaEgreso.EditValue = System.DateTime.Now;
        }

        private void btnEjecutar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (ErroresFormulario==0)
            {
                Nomina.Interfaces.frmLiquidarCentros liquidarCentros = new frmLiquidarCentros();
                liquidarCentros.ShowDialog();
                // An empty Centros string means the dialog returned no centers, so nothing is
                // integrated and the document numbers are not refreshed.
                if (liquidarCentros.Centros!= "")
                {
                    Interface.PeriodosInterface = this.getSeleccion();
                    Interface.QuitarParafiscales = chParafiscales.Checked;
                    Interface.InsertarCausacion = chGenerarCausacion.Checked;
                    Interface.InsertarEgreso = chGenerarEgreso.Checked;
                    Interface.dFechaCausacion = Convert.ToDateTime(deFechaCA.Text);
                    Interface.dFechaEgreso = Convert.ToDateTime(deFechaEgreso.Text);
                    Interface.IntegrarPresupuesto = chPresupuesto.Checked;
                    Interface.AgruparTerceros = chAgruparT.Checked;
                    
                    // Reads EditValue instead of Text, unlike the other two dates.
                    Interface.dFechaEgresoTerceros = Convert.ToDateTime(deFechaSalud.EditValue);

                    Interface.PagosTerceros = chPagoTerceros.Checked;    

                    // All options must be assigned before this call, because it reads them from
                    // the shared instance.
                    Interface.IntegrarContabilidad(liquidarCentros.Centros);
                    
                    MessageBox.Show("Proceso Finalizado");
                    

                    Interface.getConsecutivos();
                    txtConsecutivoCA.Text = String.Format("{0:000000}", Interface.iConsecutivoCausacion);
                    txtConsecutivoEgreso.Text = String.Format("{0:000000}", Interface.iConsecutivoEgreso);
                }
                liquidarCentros.Dispose();
            }
            else
            {
                MessageBox.Show("El fomulario contiene errores");
            }
        }

        private string getSeleccion()
        {
            SeleccionPeriodos = "";
            // Negative row handles, such as group rows, are skipped. For selected rows with ids 3
            // and 7 the loop builds "3,7," and TrimEnd turns it into "3,7".
            for (int i = 0; i < gvPeriodos.SelectedRowsCount; i++)
            {
                if (gvPeriodos.GetSelectedRows()[i] >= 0)
                {
                    SeleccionPeriodos += gvPeriodos.GetRowCellValue(gvPeriodos.GetSelectedRows()[i], "id").ToString() + ",";
                }
            }

            SeleccionPeriodos = SeleccionPeriodos.TrimEnd(',');

            return SeleccionPeriodos;
        }

        private void navBarItem3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each read clears and re-sets the error markers and may show a message box, so reading it
        /// has side effects; the result is the number of failed checks.
        /// </summary>
        private int ErroresFormulario
        {
            get
            {
                int iErrores = 0;
                dxErrorProvider1.ClearErrors();
                if (gvPeriodos.SelectedRowsCount==0)
                {
                    iErrores++;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Seleccione Periodo(s)", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                if (chGenerarCausacion.Checked && !ConsecutivoValido(txtConsecutivoCA.Text))
                {
                    iErrores++;
                    dxErrorProvider1.SetError(txtConsecutivoCA, "Consecutivo no Válido");
                }

                if (chGenerarEgreso.Checked && !ConsecutivoValido(txtConsecutivoEgreso.Text))
                {
                    iErrores++;
                    dxErrorProvider1.SetError(txtConsecutivoEgreso, "Consecutivo no Válido");
                }

                try
                {
                    // The causación date must not be later than the egreso date. If either text
                    // cannot be parsed, the catch marks both editors the same way.
                    if (Convert.ToDateTime(deFechaCA.Text) > Convert.ToDateTime(deFechaEgreso.Text))
                    {
                        iErrores++;
                        dxErrorProvider1.SetError(deFechaCA, "Fecha no Válida");
                        dxErrorProvider1.SetError(deFechaEgreso, "Fecha no Válida");
                    }
                }
                catch
                {
                    iErrores++;
                    dxErrorProvider1.SetError(deFechaCA, "Fecha no Válida");
                    dxErrorProvider1.SetError(deFechaEgreso, "Fecha no Válida");
                }

                return iErrores;
            }
        }

        private bool ConsecutivoValido(Object consecutivo)
        {
            try
            {
                // Empty text or a value outside the Int32 range throws here, and the catch reports
                // it as invalid.
                System.Int32.Parse(consecutivo.ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void deFechaEgreso_EditValueChanged(object sender, EventArgs e)
        {
            // Only fills "Fecha Otros" while it is empty, so a date the user has chosen there is
            // not overwritten by later egreso changes.
            if(deFechaSalud.EditValue == null && deFechaEgreso.EditValue != null)
            {
                deFechaSalud.EditValue = deFechaEgreso.EditValue;
            }
        }
    }
}
