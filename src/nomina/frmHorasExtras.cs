/*
 * Lets a user pick an overtime concept, lists every eligible employee's hours for the open period,
 * prices each row from the concept's formula as hours are typed, and saves the result. The
 * constructor finds the open period and the concepts. Choosing a concept loads the rows into
 * lstHoras. Editing hours sets each row's valor. Guardar stores rows with a value, then
 * GenerarNovedades syncs payroll entries and recalculates deductions per employee. One context,
 * ctx, serves all of these steps and is disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using APPClass;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;

namespace Nomina
{
    public partial class frmHorasExtras : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A single context is shared by loading, saving and payroll sync, so entities loaded here
        /// stay tracked until FormClosing disposes it.
        /// </summary>
        NominaEntities ctx = new EntityConnection().enConnection();
        /// <summary>
        /// Holds tracked rows from the database plus new placeholder rows. The grid binds to these
        /// objects, so edits write straight into them.
        /// </summary>
        List<tbl_HorasExtras> lstHoras { get; set; } = new List<tbl_HorasExtras>();
        /// <summary>
        /// Created once, from the first styled cell's font, and reused for every later cell.
        /// </summary>
        System.Drawing.Font fuenteNegrita;
        public frmHorasExtras()
        {
            InitializeComponent();

            // The first period not marked closed becomes the working period for loading and
            // saving.
            Periodo = ctx.tbl_periodos.Where(w => w.cerrado == false).FirstOrDefault();

            // Only concepts whose group has HorasExtras set are offered. The list is kept so
            // CellValueChanged can look up each concept's formula.
            conceptos = ctx.tbl_conceptos.Where(w => w.tbl_grupos.HorasExtras == true).OrderBy(o => o.nombre).ToList();
            // EditValue becomes the concept id (CODIGO), while the concept name is shown.
            seConceptos.Properties.DataSource = conceptos.Select(s => new { CODIGO = s.id, CONCEPTO = s.nombre }).ToList();
            seConceptos.Properties.ValueMember = "CODIGO";
            seConceptos.Properties.DisplayMember = "CONCEPTO";

            if (Periodo == null)
            {
                // Without an open period there is nothing to load or save hours against.
                lblPeriodo.Text = "No hay un periodo abierto.";
                seConceptos.Enabled = false;
            }
            else
            {
                lblPeriodo.Text = "Año: " + Periodo.anio + " Mes: " + Periodo.mes + " Periodo: " + Periodo.periodo;
            }
        }

        public List<tbl_conceptos> conceptos { get; set; }
        int? ConceptoID { get; set; }
        tbl_periodos Periodo { get; set; }

        private void cargarRegistros()
        {
            // Periodo is non-null here because the concept picker is disabled when no open period
            // exists.
            lstHoras = ctx.tbl_HorasExtras.Where(w => w.periodoID == Periodo.id && w.conceptoID == ConceptoID).ToList();

            foreach (tbl_personal persona in
                ctx.tbl_personal.AsNoTracking().Where(w => w.horas_extras == true).OrderBy(p => p.nombre).ThenBy(p => p.apellido).ToList())
            {
                // A zero-hour placeholder row is added only for eligible staff who have no stored
                // row for this concept in the working period.
                if (lstHoras.Where(w => w.codigo == persona.codigo).Count() == 0)
                {
                    tbl_HorasExtras hora = new tbl_HorasExtras();
                    hora.periodoID = Periodo.id;
                    hora.codigo = persona.codigo;
                    hora.sueldo = persona.sueldo;
                    hora.conceptoID = ConceptoID;
                    hora.cantidad = 0;
                    hora.valor = 0;

                    // This detached copy only feeds the grid's tbl_personal.nombre, apellido and
                    // sueldo columns. Guardar sets it to null before saving.
                    hora.tbl_personal = new tbl_personal();
                    hora.tbl_personal.nombre = persona.nombre;
                    hora.tbl_personal.apellido = persona.apellido;
                    hora.tbl_personal.codigo = persona.codigo;
                    hora.tbl_personal.sueldo = persona.sueldo;

                    lstHoras.Add(hora);
                }
            }

            // Replaces the previous concept's list, so unsaved placeholder rows from that concept
            // are dropped.
            bsHorasExtras.DataSource = lstHoras;
            gridHorasExtras.DataSource = bsHorasExtras;
        }

        private void seConceptos_EditValueChanged(object sender, EventArgs e)
        {
            if (this.seConceptos.EditValue != null)
            {
                ConceptoID = int.Parse(this.seConceptos.EditValue.ToString());
                cargarRegistros();
            }
        }

        private void btnCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void gvHorasExtras_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "cantidad" || e.Column.FieldName == "valor")
            {
                e.Appearance.BackColor = System.Drawing.Color.LightGray;
                if (fuenteNegrita == null)
                {
                    fuenteNegrita = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
                e.Appearance.Font = fuenteNegrita;
            }
        }

        private void gvHorasExtras_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            Cultura cul = new Cultura();
            cul.DefinirSeparadorDecimalPunto();

            // Only edits to the hours column recompute the value. Valor is read-only.
            if (e.Column.Name == "Cantidad")
            {
                int ConceptoID = int.Parse(this.seConceptos.EditValue.ToString());

                // Tokens are replaced with numbers. For a formula such as "SALARIO_BASICO / 240 *
                // CANTIDAD * 1.25", sueldo 2400000 and 2 hours give "2400000 / 240 * 2 * 1.25",
                // which evaluates to 25000.
                string formula = conceptos.Where(w => w.id == ConceptoID).FirstOrDefault().formula;

                tbl_HorasExtras hora = gvHorasExtras.GetRow(e.RowHandle) as tbl_HorasExtras;

                formula = formula.Replace("SALARIO_BASICO", hora.sueldo.ToString());
                // hora.cantidad already holds the newly typed hours, because the grid posts the
                // value before raising this event.
                formula = formula.Replace("CANTIDAD", hora.cantidad.ToString());

                decimal valorTemp = decimal.Zero;
                System.Data.DataTable dt = new System.Data.DataTable();

                // DataTable.Compute evaluates the text as an expression. If its result doesn't
                // parse as a decimal, valorTemp stays zero.
                decimal.TryParse(dt.Compute(formula, null).ToString(), out valorTemp);

                // Rounds to whole units with banker's rounding, so 12500.5 becomes 12500.
                hora.valor = Math.Round(valorTemp, 0);
            }
        }

        private void Guardar()
        {
            // Rows priced at zero are not written to tbl_HorasExtras.
            var horasTemp = lstHoras.Where(w => w.valor > 0).ToList();

            // Carries the last non-null employee code forward, for modified rows whose code is
            // null.
            string codigo = "";

            foreach (var hora in horasTemp)
            {
                if (hora.codigo != null)
                {
                    codigo = hora.codigo;
                }

                // Clearing the navigation keeps EF from inserting the display-only tbl_personal
                // copy.
                hora.tbl_personal = null;

                // An id of zero marks a row never stored, so it is inserted. Any other row is
                // attached as modified.
                if (hora.id == 0)
                {
                    ctx.tbl_HorasExtras.Add(hora);
                }
                else
                {
                    ctx.Entry(hora).State = EntityState.Modified;

                    if (hora.codigo == null)
                    {
                        hora.codigo = codigo;
                    }
                }
            }

            ctx.SaveChanges();
            GenerarNovedades();
        }

        private void GenerarNovedades()
        {
            // Walks every row, including zero-valued ones. A positive value creates or updates the
            // payroll entry, and a zero value removes an existing one.
            foreach (var item in lstHoras)
            {
                var novedad = ctx.tbl_nomina.Where(w => w.codigo == item.codigo && w.periodo_id == Periodo.id && w.concepto_id == item.conceptoID).FirstOrDefault();

                if (novedad == null && item.valor > 0)
                {
                    novedad = new tbl_nomina
                    {
                        periodo_id = Periodo.id,
                        codigo = item.codigo,
                        concepto_id = item.conceptoID,
                        cantidad = (double)item.cantidad.Value,
                        tipo_id = 1,
                        valor = long.Parse(item.valor.ToString()),
                        factor_salarial = true
                    };

                    ctx.tbl_nomina.Add(novedad);
                }

                // Also runs right after creation, re-setting the same values.
                if (novedad != null && item.valor > 0)
                {
                    novedad.cantidad = (double)item.cantidad.Value;
                    novedad.valor = long.Parse(item.valor.ToString());
                }

                if (novedad != null && item.valor == 0)
                {
                    ctx.tbl_nomina.Remove(novedad);
                }

                // Changes are saved for each row before LiquidarSaludPension recalculates that
                // employee's period.
                ctx.SaveChanges();

                Liquidacion liq = new Liquidacion();
                liq.LiquidarSaludPension(Periodo.id, item.codigo);
            }
        }


        private void btnGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Guardar();
        }

        private void btnGuardarCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Guardar();
            // Disposes the context before Close, which runs FormClosing.
            ctx.Dispose();
            Close();
        }

        private void frmHorasExtras_FormClosing(object sender, FormClosingEventArgs e)
        {
            ctx.Dispose();
        }

        private void btnExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Previews the grid as currently filtered and bound, with no saving involved.
            gridHorasExtras.ShowPrintPreview();
        }
    }
}
