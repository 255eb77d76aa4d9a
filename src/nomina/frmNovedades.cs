/*
 * Edits the payroll movements of one employee in the open period. Load fills the employee and
 * period labels and the concept lookup, then lists the movements. A concept or quantity change
 * recomputes the value when the concept has a formula, and clicking a row copies it into the
 * editors. Register and remove write through eNovedades, reliquidate with Liquidacion and then
 * call Limpiar. ePeriodo and dtConceptos are set in Load and read by every handler, so the
 * handlers depend on Load having run.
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
    /// Novedades del empleado en el periodo abierto: cada una es un movimiento de tbl_nomina (un
    /// concepto con su cantidad y su valor). Se registran, se cambian eligiéndolas en la lista y se
    /// quitan; después de cada cambio se liquidan otra vez la salud y la pensión del empleado.
    /// </summary>
    public partial class frmNovedades : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Employee code from the constructor, used in every lookup, write and reliquidation.
        /// </summary>
        string sCodigo;
        Periodos ePeriodo = new Periodos();
        Novedades eNovedades = new Novedades();
        /// <summary>
        /// Filled once in Load; ConceptoElegido searches it, so it is null until Load has run.
        /// </summary>
        DataTable dtConceptos;

        public frmNovedades(string codigo)
        {
            sCodigo = codigo;
            InitializeComponent();
        }

        private void frmNovedades_Load(object sender, EventArgs e)
        {
            Empleado eEmpleado = new Empleado(sCodigo);
            eEmpleado.AbrirEmpleado(false);
            lblEmpleado.Text = sCodigo + " - " + eEmpleado.nombre + " " + eEmpleado.apellido + "   Sueldo: " + eEmpleado.sueldo.ToString("n0");

            ePeriodo.getDatosPeriodoActual();
            // An iID of 0 means no open period: only registering and removing are disabled, and
            // the list below is still queried with period 0.
            if (ePeriodo.iID == 0)
            {
                lblPeriodo.Text = "No hay un periodo abierto.";
                btnRegistrar.Enabled = false;
                btnEliminar.Enabled = false;
            }
            else
            {
                lblPeriodo.Text = "Periodo: " + ePeriodo.getNombreMes(ePeriodo.iMes) + " de " + ePeriodo.iAnio;
            }

            dtConceptos = eNovedades.getConceptosNovedad;
            seConcepto.Properties.DataSource = dtConceptos;
            // The lookup's EditValue holds the concept id, which ConceptoElegido and the handlers
            // convert with Convert.ToInt32.
            seConcepto.Properties.ValueMember = "id";
            seConcepto.Properties.DisplayMember = "alias";
            CargarNovedades();
        }

        private void CargarNovedades()
        {
            gridNovedades.DataSource = eNovedades.getNovedadesEmpleado(ePeriodo.iID, sCodigo);
        }

        /// <summary>Lee un número con la cultura actual y si no, con punto decimal; un texto vacío o errado da 0.</summary>
        static decimal Numero(string texto)
        {
            decimal n;
            // The current culture is tried first, so its format wins when both would accept the
            // text; with a comma-decimal culture, "2,5" gives 2.5 on the first parse.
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
            // The filter is built from an integer, so its text is always a plain number.
            DataRow[] filas = dtConceptos.Select("id = " + Convert.ToInt32(seConcepto.EditValue));
            return filas.Length == 0 ? null : filas[0];
        }

        /// <summary>Con fórmula en el concepto el valor lo da la fórmula con la cantidad, y no se digita.</summary>
        private void CalcularValor()
        {
            DataRow concepto = ConceptoElegido();
            // A blank or whitespace-only formula counts as no formula, and so does having no
            // concept chosen.
            bool conFormula = concepto != null && concepto["formula"].ToString().Trim() != "";
            // ReadOnly is set before the early return, so moving to a concept without a formula
            // unlocks the field but leaves the last computed text in it.
            txtValor.ReadOnly = conFormula;
            if (!conFormula)
                return;
            try
            {
                // Passes 0 as the typed value, while registering passes the typed one. Any error
                // shows 0, so a half-typed quantity never raises.
                txtValor.Text = eNovedades.ValorNovedad(Convert.ToInt32(concepto["id"]), sCodigo, Numero(txtCantidad.Text), 0).ToString();
            }
            catch (Exception)
            {
                txtValor.Text = "0";
            }
        }

        private void seConcepto_EditValueChanged(object sender, EventArgs e)
        {
            CalcularValor();
        }

        private void txtCantidad_EditValueChanged(object sender, EventArgs e)
        {
            CalcularValor();
        }

        private void gvNovedades_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The clicked movement fills the editors, so registering it again with other figures changes it.
            if (e.RowHandle < 0)
                return;
            object concepto = gvNovedades.GetRowCellValue(e.RowHandle, "concepto_id");
            // Setting EditValue and then the quantity both fire CalcularValor, so ReadOnly below
            // already matches the clicked concept, and a formula value is recomputed rather than
            // copied.
            seConcepto.EditValue = concepto is DBNull ? null : (object)Convert.ToInt32(concepto);
            txtCantidad.Text = Convert.ToDecimal(gvNovedades.GetRowCellValue(e.RowHandle, "cantidad")).ToString();
            if (!txtValor.ReadOnly)
                txtValor.Text = gvNovedades.GetRowCellValue(e.RowHandle, "valor").ToString();
        }

        private void btnRegistrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DataRow concepto = ConceptoElegido();
            if (concepto == null)
            {
                XtraMessageBox.Show("Seleccione el concepto de la novedad.", "Novedades", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            decimal cantidad = Numero(txtCantidad.Text);
            long valor;
            try
            {
                // The typed value is rounded to whole units before the call (1234.6 becomes 1235).
                // The returned value is what gets stored.
                valor = eNovedades.ValorNovedad(Convert.ToInt32(concepto["id"]), sCodigo, cantidad, (long)Math.Round(Numero(txtValor.Text), 0));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("La fórmula del concepto no se pudo calcular: " + ex.Message, "Novedades", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Nothing is written when the resulting value is zero or negative.
            if (valor <= 0)
            {
                XtraMessageBox.Show("Digite la cantidad o el valor de la novedad.", "Novedades", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            eNovedades.RegistrarNovedad(ePeriodo.iID, sCodigo, Convert.ToInt32(concepto["id"]), cantidad, valor);
            // Runs after the write so health and pension include the change; Limpiar then clears
            // the editors and reloads the grid.
            new Liquidacion().LiquidarSaludPension(ePeriodo.iID, sCodigo);
            Limpiar();
        }

        /// <summary>Deja vacíos los editores y vuelve a leer la lista.</summary>
        private void Limpiar()
        {
            seConcepto.EditValue = null;
            txtCantidad.Text = "";
            txtValor.Text = "";
            CargarNovedades();
        }

        private void btnEliminar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // A negative handle means no row is focused, so nothing happens.
            if (gvNovedades.FocusedRowHandle < 0)
                return;
            if (XtraMessageBox.Show("¿Desea quitar la novedad " + gvNovedades.GetFocusedRowCellValue("concepto") + "?", "Novedades",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The movement is deleted by its id column, then the same reliquidation and reload as
            // registering follow.
            eNovedades.EliminarNovedad(Convert.ToInt32(gvNovedades.GetFocusedRowCellValue("id")));
            new Liquidacion().LiquidarSaludPension(ePeriodo.iID, sCodigo);
            Limpiar();
        }

        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }
    }
}
