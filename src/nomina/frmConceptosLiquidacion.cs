/*
 * Edits one liquidation concept at a time, mapping the form's fields and checkboxes onto an
 * APPClass.ConceptosLiquidacion entity that loads and stores the record. Load fills the lookups
 * and combos from that entity; Buscar opens a search dialog, loads the chosen concept into the
 * controls and switches to edit mode. Guardar validates, builds a fresh entity from the controls,
 * then inserts or updates it, and finally clears the form. The formula tab builds text by
 * appending operators from the menu strip and variable names clicked in the grid. Shared state is
 * the current entity, the edit flag and the id kept from the last search.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using APPClass;
using System.Data.OleDb;
using DevExpress.XtraBars;

namespace Nomina
{
    public partial class frmConceptosLiquidacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Current entity; Guardar and LimpiarFormulario replace it with a new instance, so nothing
        /// loaded by Buscar carries into a save except through the controls and iIDConcepto.
        /// </summary>
        APPClass.ConceptosLiquidacion concepto = new APPClass.ConceptosLiquidacion();
        /// <summary>
        /// True only after Buscar loads a concept; decides whether Guardar inserts or updates, and
        /// LimpiarFormulario resets it.
        /// </summary>
        bool ModoEdicion = false;
        /// <summary>
        /// Filled once in LlenarControles and handed unchanged to every saved entity through its
        /// Parafiscales property.
        /// </summary>
        System.Data.DataTable dtParafiscales = new System.Data.DataTable();
        System.Data.DataTable dtAproximaciones = new System.Data.DataTable();
        /// <summary>
        /// Id from the last successful search; only read on the update path, and LimpiarFormulario
        /// does not reset it.
        /// </summary>
        int iIDConcepto = 0;
        APPClass.Usuarios u;
        /// <summary>
        /// When false, any edit is saved directly; when true, updates need an administrator, either
        /// the current user or one authenticated through frmSeguridad.
        /// </summary>
        bool UsaSeguridad = false;


        /// <summary>
        /// The approximation table is built before InitializeComponent and bound in
        /// LlenarControles; its values 0, 10 and 100 are what Guardar parses back from
        /// ddlAproximacion.SelectedValue.
        /// </summary>
        public frmConceptosLiquidacion(APPClass.Usuarios u, bool UsaSeguridad)
        {
            this.u = u;
            this.UsaSeguridad = UsaSeguridad;
            // Add data columns
            dtAproximaciones.Columns.Add("valor", typeof(int));
            dtAproximaciones.Columns.Add("nombre", typeof(string));

            // Add data rows
            dtAproximaciones.Rows.Add(new object[] { "0", "NINGUNO" });
            dtAproximaciones.Rows.Add(new object[] { "10", "DECENAS" });
            dtAproximaciones.Rows.Add(new object[] { "100", "CENTENAS" });
            InitializeComponent();
        }

        private void frmConceptosLiquidacion_Load(object sender, EventArgs e)
        {
            LlenarControles();
            // Replaces the quoted caption set in the designer with a plain minus sign at runtime.
            btnMenos.Text = "-";
        }

        private void iIFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Appends the template at the end of the formula; the user then moves the caret inside
            // the parentheses to fill the three arguments.
            AgregarOperador("IIF(,,)");
        }

        /// <summary>
        /// Agrega un operador dentro del text box de la formula
        /// </summary>
        /// <param name="Operador"></param>
        private void AgregarOperador(string Operador)
        {
            // Always appends at the end, whatever the caret position, then moves the caret to the
            // end and scrolls so the new text is visible. For example, "SALARIO" becomes "SALARIO
            // * " after the multiply item.
            txtFormula.Text = txtFormula.Text + Operador;
            txtFormula.SelectionStart = this.txtFormula.Text.Length;
            txtFormula.ScrollToCaret();
        }

        /// <summary>
        /// Arithmetic operators and "=" are padded with spaces, while parentheses and comparison
        /// operators are appended bare, so "A" then "&lt;=" then "B" gives "A&lt;=B".
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            // Agrega = a la formula
            AgregarOperador(" = ");
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Agrega + a la formula
            AgregarOperador(" + ");
        }

        private void btnMenos_Click(object sender, EventArgs e)
        {
            // Agrega - a la formula
            AgregarOperador(" - ");
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Agrega * a la formula
            AgregarOperador(" * ");
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Agrega / a la formula 
            AgregarOperador(" / ");
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Agrega ( a la formula
            AgregarOperador("(");
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Agrega ) a la formula
            AgregarOperador(")");
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Agrega < en la formula
            AgregarOperador("<");
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Agrega > en la formula
            AgregarOperador(">");
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Agrega <> en la formula
            AgregarOperador("<>");
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Agrega <= en la formula
            AgregarOperador("<=");
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // Agrega >= en la formula
            AgregarOperador(">=");
        }


        /// <summary>
        /// Llena los controles del formulario de conceptos de liquidación
        /// </summary>
        private void LlenarControles()
        {
            // Binds the local approximation table; the first row, NINGUNO with value 0, is the one
            // LimpiarFormulario reselects by index.
            ddlAproximacion.DataSource = dtAproximaciones;
            ddlAproximacion.ValueMember = "valor";
            ddlAproximacion.DisplayMember = "nombre";

            // The lookups read the "id"/"nombre" columns for grupo and módulo and
            // "numero_identificacion"/"razon_social" for terceros, as configured in their grid
            // views, so the entity's tables must supply those column names.
            seGrupo.Properties.DataSource = concepto.getGrupos;
            seModulo.Properties.DataSource = concepto.getModulos;
            dtParafiscales = concepto.getParafiscales;
            seTerceros.Properties.DataSource = concepto.getTerceros;
            // LimpiarFormulario sets SelectedIndex to 0, so this list is expected to hold at least
            // one tipo.
            cbTipo.DataSource = concepto.getTipos;
            cbTipo.ValueMember = "id";
            cbTipo.DisplayMember = "nombre";
        }

        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Verifica si los controles del formulario tienen los datos requeridos.
        /// </summary>
        private bool FormValido
        {
            // Clears earlier error marks first, then runs every check without stopping at the
            // first failure, so all missing fields are flagged in one pass. Tipo and aproximación
            // are not checked here.
            get
            {
                //Limpia el Error Control
                dxErrorProvider1.ClearErrors();

                bool valido = true;

                //Concepto
                if (txtConcepto.Text.Trim() == "")
                {
                    dxErrorProvider1.SetError(txtConcepto, "Campo Requerido");
                    valido = false;
                }

                //Grupo
                if (seGrupo.EditValue == null)
                {
                    dxErrorProvider1.SetError(seGrupo, "Campo Requerido");
                    valido = false;
                }

                //Modulo
                if (seModulo.EditValue == null)
                {
                    dxErrorProvider1.SetError(seModulo, "Campo Requerido");
                    valido = false;
                }

                //Posiciones Decimales
                int decimales;
                // Rejects empty or non-numeric text such as "abc"; a negative number like "-1"
                // still parses and passes.
                if (!int.TryParse(txtDecimales.Text, out decimales))
                {
                    dxErrorProvider1.SetError(txtDecimales, "Campo Requerido");
                    valido = false;
                }


                return valido;
            }
        }

        private void btnGuardar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // An invalid form does nothing beyond showing the error marks; the controls keep their
            // contents.
            if (FormValido)
            {

                string nit = string.Empty;

                //Determina si el concepto Afecta Terceros
                bool haytercero = seTerceros.EditValue != null;

                if (haytercero)
                {
                    // Concatenating with an empty string turns the selected NIT value into text.
                    nit = string.Empty + seTerceros.EditValue;
                }

                //Instancia la Entidad
                concepto = new APPClass.ConceptosLiquidacion();
                // Assumes a tipo is selected; a null SelectedValue would throw on ToString.
                concepto.tipo_concepto = int.Parse(cbTipo.SelectedValue.ToString());
                // The stored name has spaces replaced by underscores while alias keeps the typed
                // text, for example "PRIMA LEGAL" gives nombre "PRIMA_LEGAL" and alias "PRIMA
                // LEGAL" (the box forces upper case).
                concepto.nombre = txtConcepto.Text.Replace(' ', '_');
                concepto.alias = txtConcepto.Text;
                concepto.concepto_general = chConceptoGeneral.Checked;
                concepto.modulo_id = int.Parse(seModulo.EditValue.ToString());
                // FormValido has already checked that the decimals box holds an integer.
                concepto.posiciones_decimales = int.Parse(txtDecimales.Text);
                concepto.factor_salarial = chFactorSalarial.Checked;
                concepto.afecta_tercero = haytercero;
                concepto.nit = nit;                
                concepto.formula = txtFormula.Text;
                concepto.aproximacion = int.Parse(ddlAproximacion.SelectedValue.ToString());

                //Tipo Valor
                concepto.es_valor = rbValor.Checked;
                concepto.es_cantidad = rbCantidad.Checked;
                                

                //Conceptos Especiales
                concepto.vacacion = chVacaciones.Checked;
                concepto.concepto_prima_servicios = chConceptoPrima.Checked;
                concepto.cesantias = chCesantias.Checked;
                concepto.grupo_id = int.Parse(seGrupo.EditValue.ToString());
                concepto.imprimir = chImprimir.Checked;

                concepto.Parafiscales = dtParafiscales;
                concepto.concepto_interes = chConceptoInteres.Checked;

                concepto.es_fondo_solidaridad = chFondoSolidaridad.Checked;
                concepto.es_salud = chEsSalud.Checked;
                concepto.es_pension = chEsPension.Checked;
                concepto.AfectaRetefuente = chRetefuente.Checked;
                concepto.AfectaParafiscales = chParafiscales.Checked;

                concepto.ConceptoProviciona = chProviciona.Checked;
                concepto.bsp = chBSP.Checked;
                concepto.InteresCesantias = chInteresCesantias.Checked;
                concepto.PrimaNavidad = chPrimaNavidad.Checked;
                concepto.fna = chFNA.Checked;
                concepto.RecargoNocturno = chRecargoNocturno.Checked;
                concepto.PrimaExtralegal = chPrimaExtralegal.Checked;
                concepto.PrimaVacaciones = chPrimaVacaciones.Checked;
                concepto.PrimaAntiguedad = chPrimaAntiguedad.Checked;
                concepto.PrimaNavidad = chPrimaNavidad.Checked;
                concepto.BonificacionRecreacion = chRecreacion.Checked;
                concepto.SLN = SLN.Checked;
                concepto.LMA = LMA.Checked;
                concepto.APV = APV.Checked;
                concepto.IRL = IRL.Checked;
                concepto.IGE = IGE.Checked;
                concepto.RequiereFechas = chFechas.Checked;

                concepto.ReajusteSalarial = chReajusteSalarial.Checked;
                concepto.VacacionesDisfrutadas = chVacacionesDisfrutadas.Checked;
                concepto.Subsistencia = chSubsistencia.Checked;

                // A new concept is inserted without an id; the id is set only on the update paths,
                // from the value kept by Buscar.
                if (!ModoEdicion)
                {
                    concepto.InsertarConcepto();
                }
                else
                {
                    if (UsaSeguridad == false)
                    {
                        concepto.id = iIDConcepto;
                        concepto.ActualizarConcepto();
                    }
                    else
                    {
                        // An administrator logged in through u updates without any extra prompt.
                        if (u.bAdministrador)
                        {
                            concepto.id = iIDConcepto;
                            concepto.ActualizarConcepto();
                        }
                        else
                        {
                            // Otherwise an administrator must authenticate in a modal dialog; the
                            // update runs only if that dialog reports an authenticated
                            // administrator.
                            frmSeguridad f = new frmSeguridad();
                            f.ShowDialog();

                            if (f.u.bAdministrador == true && f.Autenticado == true)
                            {
                                concepto.id = iIDConcepto;
                                concepto.ActualizarConcepto();
                            }
                            f.Dispose();
                        }
                    }
                }

                // Runs after every valid save attempt, including when authorization was refused
                // and nothing was written, so the form then returns to insert mode.
                LimpiarFormulario();
            }
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            // Fires on any click on the tab control and reloads the variable list each time.
            gridVariables.DataSource = concepto.getVariables;
        }

        private void gvVariables_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Appends the variable name with no surrounding spaces and without moving the caret,
            // unlike AgregarOperador.
            txtFormula.Text += gvVariables.GetFocusedRowCellValue("variable").ToString();
        }

        private void btnLimpiar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            LimpiarFormulario();
        }

        /// <summary>
        /// Limpia los controles del formulario
        /// </summary>
        private void LimpiarFormulario()
        {
            //Intancia la Entidad
            concepto = new APPClass.ConceptosLiquidacion();


            // Resets every control to the same defaults the designer sets: Ninguno checked, zero
            // decimals, the first approximation and no tercero.
            cbTipo.SelectedIndex = 0;
            txtConcepto.Text = "";
            seGrupo.EditValue = null;
            seModulo.EditValue = null;
            chConceptoPrima.Checked = false;
            chImprimir.Checked = false;
            chConceptoGeneral.Checked = false;

            // Valor and Cantidad are unticked before Ninguno is ticked; its CheckedChanged handler
            // would untick them anyway.
            rbCantidad.Checked = false;
            rbValor.Checked = false;
            rbNinguno.Checked = true;
                        

            txtDecimales.Text = "0";
            ddlAproximacion.SelectedIndex = 0;

            chParafiscales.Checked = false;
            chProviciona.Checked = false;
            chRetefuente.Checked = false;
            chFactorSalarial.Checked = false;
            chVacaciones.Checked = false;
            chCesantias.Checked = false;
            chInteresCesantias.Checked = false;
            chEsPension.Checked = false;
            chEsSalud.Checked = false;
            chFondoSolidaridad.Checked = false;
            chConceptoInteres.Checked = false;
            chBSP.Checked = false;
            chPrimaNavidad.Checked = false;
            chFNA.Checked = false;
            chRecargoNocturno.Checked = false;
            chPrimaExtralegal.Checked = false;
            chPrimaVacaciones.Checked = false;
            chPrimaAntiguedad.Checked = false;
            chRecreacion.Checked = false;            
            seTerceros.EditValue = null;
            txtFormula.Text = "";

            // Leaving edit mode here means the next Guardar inserts a new concept even though
            // iIDConcepto still holds the last searched id.
            ModoEdicion = false;
            lblEdicion.Visible = false;

            concepto = new APPClass.ConceptosLiquidacion();

            // Returns to the data tab and puts focus on Tipo so a new entry starts from the first
            // field.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;

            chRetefuente.Checked = false;
            SLN.Checked = false;
            LMA.Checked = false;
            APV.Checked = false;
            IRL.Checked = false;
            IGE.Checked = false;
            chFechas.Checked = false;
            chReajusteSalarial.Checked = false;
            chVacacionesDisfrutadas.Checked = false;
            chSubsistencia.Checked = false;
            cbTipo.Focus();
        }


        private void btnBuscar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmBuscarConcepto f = new frmBuscarConcepto();
            f.ShowDialog();

            // An id of 0 is taken as nothing chosen in the search dialog, and the form is left
            // untouched.
            if (f.IDConcepto != 0)
            {
                // Clearing first resets the controls and the entity, so AbrirConcepto runs on a
                // fresh instance holding only the id.
                LimpiarFormulario();

                //Almacena la llave temporal del concepto que se va a actualizar.
                iIDConcepto = f.IDConcepto;

                concepto.id = f.IDConcepto;
                // Loads the stored concept into the entity's properties, which the lines below
                // copy back into the controls.
                concepto.AbrirConcepto();
                cbTipo.SelectedValue = concepto.tipo_concepto;
                txtConcepto.Text = concepto.alias;
                seGrupo.EditValue = concepto.grupo_id;
                seModulo.EditValue = concepto.modulo_id;
                chConceptoPrima.Checked = concepto.concepto_prima_servicios;
                chImprimir.Checked = concepto.imprimir;
                chConceptoGeneral.Checked = concepto.concepto_general;

                // Setting either box to true fires its handler and unticks Ninguno; the check
                // below re-ticks Ninguno only when both flags are false.
                rbCantidad.Checked = concepto.es_cantidad;
                rbValor.Checked = concepto.es_valor;

                if ((concepto.es_valor == false && concepto.es_cantidad == false))
                {
                    rbNinguno.Checked = true;
                }

                txtDecimales.Text = concepto.posiciones_decimales.ToString();
                // Matches by value in the 0/10/100 table; an unmatched value leaves the selection
                // as set by LimpiarFormulario.
                ddlAproximacion.SelectedValue = concepto.aproximacion;

                chParafiscales.Checked = concepto.AfectaParafiscales;
                chProviciona.Checked = concepto.ConceptoProviciona;
                chRetefuente.Checked = concepto.AfectaRetefuente;
                chFactorSalarial.Checked = concepto.factor_salarial;
                chVacaciones.Checked = concepto.vacacion;
                chCesantias.Checked = concepto.cesantias;
                chInteresCesantias.Checked = concepto.InteresCesantias;
                chEsSalud.Checked = concepto.es_salud;
                chEsPension.Checked = concepto.es_pension;
                chFondoSolidaridad.Checked = concepto.es_fondo_solidaridad;
                chConceptoInteres.Checked = concepto.concepto_interes;
                chBSP.Checked = concepto.bsp;
                chPrimaNavidad.Checked = concepto.PrimaNavidad;
                chFNA.Checked = concepto.fna;
                chRecargoNocturno.Checked = concepto.RecargoNocturno;
                chPrimaExtralegal.Checked = concepto.PrimaExtralegal;
                chPrimaVacaciones.Checked = concepto.PrimaVacaciones;
                chPrimaAntiguedad.Checked = concepto.PrimaAntiguedad;
                
                chRecreacion.Checked = concepto.BonificacionRecreacion;

                SLN.Checked = concepto.SLN;
                LMA.Checked = concepto.LMA;
                APV.Checked = concepto.APV;
                IRL.Checked = concepto.IRL;
                IGE.Checked = concepto.IGE;
                chFechas.Checked = concepto.RequiereFechas;

                chReajusteSalarial.Checked = concepto.ReajusteSalarial;
                chVacacionesDisfrutadas.Checked = concepto.VacacionesDisfrutadas;
                chSubsistencia.Checked = concepto.Subsistencia;

                // Without a tercero the lookup stays null from the clear, so saving again writes
                // afecta_tercero as false.
                if (concepto.afecta_tercero == true)
                {
                    seTerceros.EditValue = concepto.nit;
                }

                txtFormula.Text = concepto.formula;

                // From here Guardar takes the update path using iIDConcepto.
                ModoEdicion = true;
                lblEdicion.Visible = true;
            }
            f.Dispose();
        }

        /// <summary>
        /// Of the three "Digita" checkboxes, "Ninguno" excludes the other two: checking it unticks
        /// them, and checking either of them unticks it.
        /// </summary>
        private void rbNinguno_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking Ninguno directly does nothing, so all three boxes can end up unchecked,
            // which saves the same as Ninguno.
            if (rbNinguno.Checked)
            {
                rbCantidad.Checked = false;
                rbValor.Checked = false;
            }
        }

        private void rbValor_CheckedChanged(object sender, EventArgs e)
        {
            // Only unticks Ninguno; it never unticks Cantidad, so Valor and Cantidad can both stay
            // checked.
            if (rbValor.Checked == true || rbCantidad.Checked == true)
            {
                rbNinguno.Checked = false;
            }
        }

        private void rbCantidad_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the Valor handler: Ninguno is cleared whenever either value type is
            // checked, and nothing is re-ticked when both are cleared.
            if (rbValor.Checked == true || rbCantidad.Checked == true)
            {
                rbNinguno.Checked = false;
            }

            
        }

    }
}
