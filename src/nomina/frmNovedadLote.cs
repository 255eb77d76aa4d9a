/*
 * Records one novelty for several employees at once in the open period. Load reads the current
 * period and fills the concept picker and the employee grid, and choosing a concept that has a
 * formula locks the value box. Register takes the chosen concept, the selected grid rows and the
 * typed quantity and value. For each employee it asks ValorNovedad for the resulting value,
 * records the novelty when that value is above zero, and then calls LiquidarSaludPension for that
 * employee.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using APPClass;

namespace Nomina
{
    /// <summary>
    /// Una misma novedad (concepto, cantidad y valor) para los empleados elegidos en la lista, en el
    /// periodo abierto. Con fórmula en el concepto, cada empleado recibe el valor de la fórmula con
    /// su propio sueldo.
    /// </summary>
    public partial class frmNovedadLote : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled by getDatosPeriodoActual at Load; its iID is the period every registration in
        /// this form uses.
        /// </summary>
        Periodos ePeriodo = new Periodos();
        Novedades eNovedades = new Novedades();
        DataTable dtConceptos;

        public frmNovedadLote()
        {
            InitializeComponent();
        }

        private void frmNovedadLote_Load(object sender, EventArgs e)
        {
            ePeriodo.getDatosPeriodoActual();
            // An iID of 0 means there is no open period, so the register button is disabled and
            // nothing can be written.
            if (ePeriodo.iID == 0)
            {
                lblPeriodo.Text = "No hay un periodo abierto.";
                btnRegistrar.Enabled = false;
            }
            else
            {
                lblPeriodo.Text = "Periodo: " + ePeriodo.getNombreMes(ePeriodo.iMes) + " de " + ePeriodo.iAnio;
            }

            dtConceptos = eNovedades.getConceptosNovedad;
            seConcepto.Properties.DataSource = dtConceptos;
            // The editor's EditValue is the concept id, which ConceptoElegido looks up again in
            // dtConceptos to read the formula.
            seConcepto.Properties.ValueMember = "id";
            seConcepto.Properties.DisplayMember = "alias";
            gridEmpleados.DataSource = new Empleado().dtListaEmpleados();
        }

        /// <summary>Lee un número con la cultura actual y si no, con punto decimal; un texto vacío o errado da 0.</summary>
        static decimal Numero(string texto)
        {
            decimal n;
            // The current culture is tried first, then the invariant one. When both fail,
            // including on empty text, the result is 0, so an empty quantity or value is sent as
            // 0.
            if (decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out n) ||
                decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out n))
                return n;
            return 0;
        }

        /// <summary>La fila del concepto elegido, o null.</summary>
        DataRow ConceptoElegido()
        {
            if (seConcepto.EditValue == null)
                return null;
            // The id is converted to int before the filter is built, so the expression holds only
            // a number; an id not in the table gives null.
            DataRow[] filas = dtConceptos.Select("id = " + Convert.ToInt32(seConcepto.EditValue));
            return filas.Length == 0 ? null : filas[0];
        }

        private void seConcepto_EditValueChanged(object sender, EventArgs e)
        {
            // With a formula the value depends on each employee's salary, so none is typed.
            DataRow concepto = ConceptoElegido();
            // A formula that is blank or only whitespace counts as none, and the value is then
            // typed by hand.
            bool conFormula = concepto != null && concepto["formula"].ToString().Trim() != "";
            txtValor.ReadOnly = conFormula;
            lblFormula.Text = conFormula ? "Valor según la fórmula: " + concepto["formula"] : "";
            if (conFormula)
                txtValor.Text = "";
        }

        private void btnRegistrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DataRow concepto = ConceptoElegido();
            if (concepto == null)
            {
                XtraMessageBox.Show("Seleccione el concepto de la novedad.", "Novedad en Lote", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Row handles of the multi-select grid; each one is used at 802 to read that
            // employee's code.
            int[] filas = gvEmpleados.GetSelectedRows();
            if (filas.Length == 0)
            {
                XtraMessageBox.Show("Seleccione los empleados.", "Novedad en Lote", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            decimal cantidad = Numero(txtCantidad.Text);
            // The value is rounded to a whole number before it is checked and stored, so 1234.6
            // becomes 1235.
            long valor = (long)Math.Round(Numero(txtValor.Text), 0);
            int conceptoId = Convert.ToInt32(concepto["id"]);

            int registrados = 0;
            try
            {
                foreach (int fila in filas)
                {
                    string codigo = gvEmpleados.GetRowCellValue(fila, "codigo").ToString();
                    // An employee whose value comes to zero gets no movement.
                    if (eNovedades.ValorNovedad(conceptoId, codigo, cantidad, valor) <= 0)
                        continue;
                    eNovedades.RegistrarNovedad(ePeriodo.iID, codigo, conceptoId, cantidad, valor);
                    // Runs right after each employee's novelty is recorded; skipped employees get
                    // neither call.
                    new Liquidacion().LiquidarSaludPension(ePeriodo.iID, codigo);
                    registrados++;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop and the method returns here, so the count message is
                // not shown.
                XtraMessageBox.Show("La fórmula del concepto no se pudo calcular: " + ex.Message, "Novedad en Lote", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // registrados counts only employees with a positive value, so the message can read,
            // for example, 3 of 5.
            XtraMessageBox.Show("La novedad se registró a " + registrados + " de " + filas.Length + " empleados.", "Novedad en Lote",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }
    }
}
