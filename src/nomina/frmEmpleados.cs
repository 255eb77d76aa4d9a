/*
 * Employee management window that binds the cost-center lookup and an employee list to the grid,
 * then answers each navigation link by opening a dialog, previewing pay slips, sending them by
 * email or closing. When the focused row changes, its "codigo" is copied into sCodigo and into the
 * shared eEmpleados, and some handlers read that state instead of the grid. ListarActivos decides
 * which list RefrescarGrid binds, and the inactive link flips it. Handlers that accept several
 * employees read the checked rows; the cheque and email handlers fall back to the focused row when
 * none are checked.
 */
using APPClass;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using Nomina.Properties;
using Nomina.Reportes;
using Nomina.ReportForms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Nomina
{
    public partial class frmEmpleados : Form
    {
        #region Decalaracion Variables
        /// <summary>
        /// Shared Empleado used for list queries and slip data; its codigo is set on focus change,
        /// and the individual slip report reads data for that code.
        /// </summary>
        Empleado eEmpleados = new Empleado();
        /// <summary>
        /// Last employee code taken from the grid; it stays empty until FocusedRowChanged or the
        /// novedades handler assigns it, and the periodicity dialog receives it as is.
        /// </summary>
        string sCodigo = "";
        int UsuarioID;
        /// <summary>
        /// True binds active employees, false binds inactive ones; only btnInactivos changes it.
        /// </summary>
        Boolean Administrador, ListarActivos = true;

        #endregion

        /// <summary>
        /// The role flags are stored before InitializeComponent, and frmEmpleados_Load reads
        /// Administrador to lock links.
        /// </summary>
        public frmEmpleados(int UsuarioID, Boolean Administrador)
        {
            this.Administrador = Administrador;
            this.UsuarioID = UsuarioID;
            InitializeComponent();
        }

        #region Eventos

        #region Eventos formulario
        private void frmEmpleados_Load(object sender, EventArgs e)
        {

            // The batch-print and single-select links start hidden; btnSeleccionMultiple makes
            // them visible together with multi-select.
            btnSeleccionIndividual.Visible = false;
            btnImprimirDesprendibles.Visible = false;
            // The centro column's stored value is matched against the lookup's "id" column and
            // displayed with its "nombre" column.
            seCentro.DataSource = new APPClass.costo().getListaCostoParametros.Tables[0];
            seCentro.ValueMember = "id";
            seCentro.DisplayMember = "nombre";
            // Non-administrators keep slips, email, cheque, inactive toggle and close; only these
            // six links are disabled.
            if (!Administrador)
            {
                btnRegistrarNovedad.Enabled = false;
                btnNovedadLote.Enabled = false;
                btnPeriocidad.Enabled = false;
                btnLiquidacionDefinitiva.Enabled = false;
                btnNuevoEmpleado.Enabled = false;
                btnEditarEmpleado.Enabled = false;
            }
            RefrescarGrid();
        }

        private void gvEmpleados_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            // Negative handles belong to non-data rows such as the auto filter row, so only data
            // rows get the taller height that fits the stretched photo.
            if (e.RowHandle >= 0)
            {
                e.RowHeight = 90;
            }
        }

        #endregion
        //Opcion Nuevo Empleado
        private void btnNuevoEmpleado_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            frmNuevoEmpleado eNuevo = new frmNuevoEmpleado();
            eNuevo.ShowDialog();
            RefrescarGrid();
        }
        //Opcion Editar Empleado
        private void btnEditarEmpleado_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Empleado eEmpleadoTemp = new Empleado();
            // The focused row's code is loaded in full with AbrirEmpleado before the edit dialog
            // gets it, and the grid is rebound after the dialog closes so changes show.
            eEmpleadoTemp.codigo = gvEmpleados.GetFocusedRowCellValue("codigo").ToString();
            eEmpleadoTemp.AbrirEmpleado(false);
            frmNuevoEmpleado eEditar = new frmNuevoEmpleado(eEmpleadoTemp);
            eEditar.ShowDialog();
            RefrescarGrid();
        }

        //Opcion Registrar novedades de los empleados
        private void btnRegistrarNovedad_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // This also overwrites the shared sCodigo that the periodicity dialog later uses.
            sCodigo = gvEmpleados.GetFocusedRowCellValue("codigo").ToString();
            frmNovedades fnovedades = new frmNovedades(sCodigo);
            fnovedades.ShowDialog();
        }

        //Opcion Desprendible Individual
        private void btnDesprendibleIndividual_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                ArchivosReportes newArchivo = new ArchivosReportes();
                rptDesprendiblePago rptdesprendible = new rptDesprendiblePago();
                // When ExisteReporte reports the layout file missing, the report's built-in layout
                // is written to getPath first, so LoadLayout then reads from that same path.
                if (!(newArchivo.ExisteReporte("desprendible.repx") == true))
                {
                    rptdesprendible.SaveLayout(newArchivo.getPath);
                }
                rptdesprendible.LoadLayout(newArchivo.getPath);
                // The data comes from eEmpleados, so it reflects the code stored by the last focus
                // change rather than a fresh grid read.
                rptdesprendible.DataSource = eEmpleados.getDesprendiblePagoEmpleado;
                // The preview opens only when the "liquidacion" table has rows; an empty period
                // shows an information message instead.
                if (eEmpleados.getDesprendiblePagoEmpleado.Tables["liquidacion"].Rows.Count > 0)
                {
                    rptdesprendible.CreateDocument();
                    new DevExpress.XtraReports.UI.ReportPrintTool(rptdesprendible).ShowPreview();
                }
                else
                {
                    MessageBox.Show("No se ha encontrado información en éste periodo para el empleado seleccionado", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure in loading, layout or data is shown as its message text and the form
                // stays open.
                MessageBox.Show(ex.Message);
            }
        }

        //Actualiza los controles con el empleado seleccionado
        private void gvEmpleados_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles mean no data row, so the stored code is left unchanged; a failing
            // cell read is also swallowed, keeping the previous code.
            if (e.FocusedRowHandle >= 0)
            {
                try
                {
                    sCodigo = gvEmpleados.GetFocusedRowCellValue("codigo").ToString();
                    eEmpleados.codigo = sCodigo;
                }
                catch
                {

                }
            }
        }

        //Opcion cerrar el form de gestion
        private void btnCerrar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds one PDF slip per chosen employee that has an email and hands the whole batch,
        /// plus the current period id, to CorreoElectronico.Enviar in a single call. Checked rows
        /// are used when any exist, otherwise the focused row; employees with an empty email are
        /// skipped without notice, so the list sent may be smaller than the selection or empty.
        /// </summary>
        private void EnviarCorreos()
        {
            List<string> Seleccionados = new List<string>();
            List<DesprendibleDigital> eListaEnvios = new List<DesprendibleDigital>();
            Periodos ePeriodos = new Periodos();
            ePeriodos.getDatosPeriodoActual();
            if (gvEmpleados.SelectedRowsCount > 0)
            {
                for (int i = 0; i < gvEmpleados.SelectedRowsCount; i++)
                {
                    // Selected handles below zero are not data rows and are skipped, so three
                    // checked employees yield three codes.
                    if (gvEmpleados.GetSelectedRows()[i] >= 0)
                    {
                        Seleccionados.Add(gvEmpleados.GetRowCellValue(gvEmpleados.GetSelectedRows()[i], "codigo").ToString());
                    }
                }
            }
            else
            {
                Seleccionados.Add(gvEmpleados.GetFocusedRowCellValue("codigo").ToString());
            }
            foreach (var sCodigo in Seleccionados)
            {
                Empleado eEmpleado = new APPClass.Empleado(sCodigo);
                eEmpleado.AbrirEmpleado(false);
                // Only employees with a non-empty email get an entry in the send list.
                if (eEmpleado.email.Length > 0)
                {
                    ArchivosReportes newArchivo = new ArchivosReportes();
                    rptDesprendiblePago rptdesprendible = new rptDesprendiblePago();
                    if (!(newArchivo.ExisteReporte("desprendible.repx") == true))
                    {
                        rptdesprendible.SaveLayout(newArchivo.getPath);
                    }
                    rptdesprendible.LoadLayout(newArchivo.getPath);
                    // A one-element code list makes the range query return just this employee's
                    // slip, so each PDF holds one person.
                    rptdesprendible.DataSource = eEmpleados.getRangoDesprendibles(new List<string> { sCodigo });
                    rptdesprendible.CreateDocument();
                    MemoryStream ms = new MemoryStream();
                    rptdesprendible.ExportToPdf(ms);
                    // The stream is rewound so the attachment is read from its first byte.
                    ms.Position = 0;
                    DesprendibleDigital eEnvio = new DesprendibleDigital();
                    eEnvio.Email = eEmpleado.email;
                    // The subject combines the current period's month name and year read by
                    // getDatosPeriodoActual above.
                    eEnvio.Asunto = "Despredible de pago " + ePeriodos.getNombreMes(ePeriodos.iMes) + " de " + ePeriodos.iAnio;
                    eEnvio.Mensaje = "Cordial Saludo, envío adjunto archivo con desprendible de pago correspondiente al asunto";
                    eEnvio.NombreDestinatario = eEmpleado.nombre + " " + eEmpleado.apellido;
                    eEnvio.Desprendible = ms;
                    eListaEnvios.Add(eEnvio);
                }
            }
            CorreoElectronico eEnviar = new CorreoElectronico();
            eEnviar.Enviar(eListaEnvios, ePeriodos.iID);
        }

        //Opcion de imprimir desprendibles de pago correspondientes a un rango de empleados
        private void btnImprimirDesprendibles_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Printing needs checked rows; unlike the cheque and email handlers, there is no
            // fallback to the focused row.
            if (gvEmpleados.SelectedRowsCount > 0)
            {
                List<string> Seleccionados = new List<string>();
                for (int i = 0; i < gvEmpleados.SelectedRowsCount; i++)
                {
                    if (gvEmpleados.GetSelectedRows()[i] >= 0)
                    {
                        Seleccionados.Add(gvEmpleados.GetRowCellValue(gvEmpleados.GetSelectedRows()[i], "codigo").ToString());
                    }
                }
                ArchivosReportes newArchivo = new ArchivosReportes();
                rptDesprendiblePago rptdesprendible = new rptDesprendiblePago();
                if (!(newArchivo.ExisteReporte("desprendible.repx") == true))
                {
                    rptdesprendible.SaveLayout(newArchivo.getPath);
                }
                rptdesprendible.LoadLayout(newArchivo.getPath);
                // All checked codes go into one data source, so a single preview holds every
                // selected slip.
                rptdesprendible.DataSource = eEmpleados.getRangoDesprendibles(Seleccionados);
                rptdesprendible.CreateDocument();
                new DevExpress.XtraReports.UI.ReportPrintTool(rptdesprendible).ShowPreview();
            }
            else
            {
                MessageBox.Show("No ha seleccionado Registros");
            }
        }

        //Habilita el multiselect
        private void btnSeleccionMultiple_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // With the view's CheckBoxRowSelect mode, enabling MultiSelect shows the check column;
            // the links swap so only the opposite mode and batch print are offered.
            gvEmpleados.OptionsSelection.MultiSelect = true;
            btnSeleccionMultiple.Visible = false;
            btnSeleccionIndividual.Visible = true;
            btnImprimirDesprendibles.Visible = true;
        }

        //Deshabilita el multiselect
        private void btnSeleccionIndividual_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Turning MultiSelect off returns the grid to single-row focus and hides batch print
            // again.
            gvEmpleados.OptionsSelection.MultiSelect = false;
            btnSeleccionIndividual.Visible = false;
            btnSeleccionMultiple.Visible = true;
            btnImprimirDesprendibles.Visible = false;
        }

        private void btnNovedadLote_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            frmNovedadLote eLote = new frmNovedadLote();
            eLote.ShowDialog();
        }

        /// <summary>
        /// Rebinds the whole data source from a fresh query, chosen by ListarActivos; callers use
        /// it after dialogs that may change employees and after the toggle.
        /// </summary>
        private void RefrescarGrid()
        {
            if (ListarActivos)
            {
                gridEmpleados.DataSource = eEmpleados.dtListaEmpleados();                
            }
            else
            {
                gridEmpleados.DataSource = eEmpleados.dtListaEmpleadosInactivos();                
            }

        }

        private void btnInactivos_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The current mode is read from the caption text, so both caption strings must match
            // exactly or the toggle always takes the same branch.
            if (btnInactivos.Caption == "Empleados Inactivos")
            {
                ListarActivos = false;
                btnInactivos.Caption = "Empleados Activos";
                btnDesprendibleIndividual.Enabled = true;
                btnImprimirDesprendibles.Enabled = true;                
            }
            else
            {
                ListarActivos = true;
                btnInactivos.Caption = "Empleados Inactivos";
                btnDesprendibleIndividual.Enabled = true;
                btnImprimirDesprendibles.Enabled = true;                
            }
            RefrescarGrid();
        }

        private void btnPeriocidad_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The code passed is whatever sCodigo last held, not a fresh read of the focused row.
            frmPeriocidad ePeriocidad = new frmPeriocidad(sCodigo);
            ePeriocidad.ShowDialog();
        }

        private void btnCheque_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            List<string> Seleccionados = new List<string>();
            // Checked rows are collected first; with none checked, the focused row's code alone is
            // sent, so the cheque dialog gets at least one code.
            for (int i = 0; i < gvEmpleados.SelectedRowsCount; i++)
            {
                if (gvEmpleados.GetSelectedRows()[i] >= 0)
                {
                    Seleccionados.Add(gvEmpleados.GetRowCellValue(gvEmpleados.GetSelectedRows()[i], "codigo").ToString());
                }
            }
            if (Seleccionados.Count == 0)
            {
                Seleccionados.Add(gvEmpleados.GetFocusedRowCellValue("codigo").ToString());
            }
            frmCheque eCheques = new frmCheque(Seleccionados);
            eCheques.ShowDialog();
        }

        private void btnDesprendibles_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Runs only with a data row focused; the employee is loaded in full before the range
            // report dialog receives it.
            if ((gvEmpleados.FocusedRowHandle >= 0))
            {
                Empleado eEmpleado = new Empleado(gvEmpleados.GetFocusedRowCellValue("codigo").ToString());
                eEmpleado.AbrirEmpleado(false);
                frmReporteDesprendible eDesprendiblePorPeriodo = new frmReporteDesprendible(eEmpleado);
                eDesprendiblePorPeriodo.ShowDialog();
            }
        }

        private void btnLiquidacionDefinitiva_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            frmNuevaLiquidacion eNuevo = new frmNuevaLiquidacion(20);
            eNuevo.ShowDialog();
        }

        #endregion

        private void btnEmail_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Email sending has no error handling here, so failures from EnviarCorreos reach the
            // event caller.
            EnviarCorreos();
        }
    }
}
