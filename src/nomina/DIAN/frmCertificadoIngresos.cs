/*
 * Lets the user tick employees in a grid, pick a year, and produce their income certificates as
 * separate Excel files, separate PDFs or one combined PDF in a chosen folder. The export choice,
 * the ticked employees and the folder are stored in fields before a BackgroundWorker starts. The
 * worker hands them to Formato220, which does the generation and reports progress. When the worker
 * completes, the buttons are re-enabled and either the error or the list of produced files is
 * shown.
 */
using APPClass;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Nomina.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Nomina.DIAN
{
    public class frmCertificadoIngresos : XtraForm
    {
        /// <summary>
        /// A new worker is created for each run, so its handlers are attached only once per
        /// instance.
        /// </summary>
        private BackgroundWorker bw;

        private DateTime tiempo;

        private IContainer components;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;

        private BarButtonItem btnCerrar;

        private BarEditItem btnPeriodo;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;

        private DevExpress.XtraGrid.GridControl gridEmpleados;

        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpleados;

        private BarSubItem btnGenerar;

        private BarButtonItem ExcelIndependientes;

        private BarButtonItem pdfIndependientes;

        /// <summary>
        /// The same dialog is reused for every run, so the previously chosen folder stays selected.
        /// </summary>
        private FolderBrowserDialog folder = new FolderBrowserDialog();

        private DevExpress.XtraGrid.Columns.GridColumn codigo;

        private DevExpress.XtraGrid.Columns.GridColumn nombre;

        private DevExpress.XtraGrid.Columns.GridColumn nombre_centro;

        private BarButtonItem UnicoPdf;

        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;

        private BarEditItem BarraProgreso;

        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;

        private BarStaticItem lblPorcentaje;

        private BarStaticItem lblEstado;

        private BarButtonItem btnParametros;

        /// <summary>
        /// Holds the format code set by the chosen menu item ("xls", "pdf" or "xpdf") and is read
        /// by GenerarReporte on the worker thread.
        /// </summary>
        private string tipo = "";

        private List<Empleado> ListEmpleados = new List<Empleado>();

        /// <summary>
        /// Replaced by the result of each generation run, then passed to the results dialog.
        /// </summary>
        private List<string> ListArchivosGenerados = new List<string>();

        public frmCertificadoIngresos()
        {
            this.InitializeComponent();
        }

        private void btnCerrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.Close();
        }

        private void btnParametros_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmParametros220 parametros = new frmParametros220())
            {
                parametros.ShowDialog();
            }
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.BarraProgreso.BeginUpdate();
            this.BarraProgreso.EditValue = e.ProgressPercentage;
            // e.UserState must convert to DateTime, otherwise Convert.ToDateTime throws here.
            TimeSpan tiempo = new TimeSpan(Convert.ToDateTime(e.UserState).Ticks - this.tiempo.Ticks);
            this.lblPorcentaje.Caption = string.Concat("Porcentaje Completado: ", e.ProgressPercentage.ToString(), "%");
            this.BarraProgreso.EndUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ExcelIndependientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.IniciarBW("xls");
        }

        private void FillListEmpleados()
        {
            this.ListEmpleados = new List<Empleado>();
            if (this.gvEmpleados.SelectedRowsCount > 0)
            {
                for (int i = 0; i < this.gvEmpleados.SelectedRowsCount; i++)
                {
                    // Negative row handles are not data rows, so they are skipped and have no
                    // codigo cell to read.
                    if (this.gvEmpleados.GetSelectedRows()[i] >= 0)
                    {
                        string cod_empleado = this.gvEmpleados.GetRowCellValue(this.gvEmpleados.GetSelectedRows()[i], "codigo").ToString();
                        this.ListEmpleados.Add(new Empleado(cod_empleado, true));
                    }
                }
            }
        }

        private void frmCertificadoIngresos_Load(object sender, EventArgs e)
        {
            // Proposes the year before the current one, so a run in year N defaults to N−1.
            this.btnPeriodo.EditValue = DateTime.Now.Year - 1;
            gridEmpleados.DataSource = new Empleado().dtListaEmpleados();
        }

        /// <summary>
        /// Runs whether the work finished or threw; it re-enables the buttons, and opens the list
        /// of generated files only when the work finished, else it shows the error.
        /// </summary>
        private void FinReporte(object sender, RunWorkerCompletedEventArgs e)
        {
            this.lblEstado.Caption = e.Error == null ? "Finalizado" : "Error";
            this.btnGenerar.Enabled = true;
            this.btnCerrar.Enabled = true;
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.Message, "Certificado Ingresos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (frmArchivosGenerados archivos = new frmArchivosGenerados(this.ListArchivosGenerados))
            {
                archivos.ShowDialog();
            }
        }

        private void GenerarReporte(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. If the period is not an integer, int.Parse throws, and
            // the exception reaches FinReporte as e.Error.
            this.ListArchivosGenerados = (new Formato220(this.ListEmpleados, int.Parse(this.btnPeriodo.EditValue.ToString()))).GenerarReporte(this.tipo, sender as BackgroundWorker, this.folder.SelectedPath);
        }

        /// <summary>
        /// The view uses checkbox multi-select, and FillListEmpleados reads those ticked rows. Each
        /// export menu item is wired here to a handler that calls IniciarBW with its own format
        /// code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCertificadoIngresos));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnCerrar = new BarButtonItem();
            this.btnPeriodo = new BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnGenerar = new BarSubItem();
            this.ExcelIndependientes = new BarButtonItem();
            this.pdfIndependientes = new BarButtonItem();
            this.UnicoPdf = new BarButtonItem();
            this.BarraProgreso = new BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.lblPorcentaje = new BarStaticItem();
            this.lblEstado = new BarStaticItem();
            this.btnParametros = new BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridEmpleados = new DevExpress.XtraGrid.GridControl();
            this.gvEmpleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre_centro = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).BeginInit();
            base.SuspendLayout();
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new BarItem[] { this.ribbonControl1.ExpandCollapseItem, this.btnCerrar, this.btnPeriodo, this.btnGenerar, this.ExcelIndependientes, this.pdfIndependientes, this.UnicoPdf, this.BarraProgreso, this.lblPorcentaje, this.lblEstado, this.btnParametros });
            this.ribbonControl1.Location = new Point(0, 0);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.ribbonPage1 });
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemSpinEdit1, this.repositoryItemProgressBar1 });
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.OfficeUniversal;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new Size(739, 52);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Glyph = (Image)resources.GetObject("btnCerrar.Glyph");
            this.btnCerrar.Id = 2;
            this.btnCerrar.LargeGlyph = (Image)resources.GetObject("btnCerrar.LargeGlyph");
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.ItemClick += new ItemClickEventHandler(this.btnCerrar_ItemClick);
            this.btnPeriodo.Caption = "Seleccione Periodo:";
            this.btnPeriodo.Edit = this.repositoryItemSpinEdit1;
            this.btnPeriodo.EditWidth = 70;
            this.btnPeriodo.Id = 3;
            this.btnPeriodo.Name = "btnPeriodo";
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.btnGenerar.Caption = "Generar Certificado en:";
            this.btnGenerar.Glyph = Resources.player_play;
            this.btnGenerar.Id = 4;
            this.btnGenerar.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.ExcelIndependientes), new LinkPersistInfo(this.pdfIndependientes), new LinkPersistInfo(this.UnicoPdf) });
            this.btnGenerar.Name = "btnGenerar";
            this.ExcelIndependientes.Caption = "Archivos Independientes de Microsoft Excel";
            this.ExcelIndependientes.Glyph = Resources.icoExcel;
            this.ExcelIndependientes.Id = 6;
            this.ExcelIndependientes.Name = "ExcelIndependientes";
            this.ExcelIndependientes.ItemClick += new ItemClickEventHandler(this.ExcelIndependientes_ItemClick);
            this.pdfIndependientes.Caption = "Archivos Independientes PDF";
            this.pdfIndependientes.Glyph = Resources.icoPDF_Viewer;
            this.pdfIndependientes.Id = 7;
            this.pdfIndependientes.Name = "pdfIndependientes";
            this.pdfIndependientes.ItemClick += new ItemClickEventHandler(this.pdfIndependientes_ItemClick);
            this.UnicoPdf.Caption = "Archivo Unico PDF";
            this.UnicoPdf.Glyph = Resources.icokpdf;
            this.UnicoPdf.Id = 8;
            this.UnicoPdf.Name = "UnicoPdf";
            this.UnicoPdf.ItemClick += new ItemClickEventHandler(this.UnicoPdf_ItemClick);
            this.BarraProgreso.Edit = this.repositoryItemProgressBar1;
            this.BarraProgreso.EditWidth = 150;
            this.BarraProgreso.Id = 9;
            this.BarraProgreso.Name = "BarraProgreso";
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.Step = 1;
            this.lblPorcentaje.Caption = "0%";
            this.lblPorcentaje.Id = 10;
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.TextAlignment = StringAlignment.Near;
            this.lblEstado.Caption = "Detenido";
            this.lblEstado.Glyph = (Image)resources.GetObject("lblEstado.Glyph");
            this.lblEstado.Id = 11;
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.TextAlignment = StringAlignment.Near;
            this.btnParametros.Caption = "Configurar Agrupación de Conceptos";
            this.btnParametros.Glyph = (Image)resources.GetObject("btnParametros.Glyph");
            this.btnParametros.Id = 12;
            this.btnParametros.LargeGlyph = (Image)resources.GetObject("btnParametros.LargeGlyph");
            this.btnParametros.Name = "btnParametros";
            this.btnParametros.ItemClick += new ItemClickEventHandler(this.btnParametros_ItemClick);
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.ribbonPageGroup1 });
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Formato 220 DIAN";
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPeriodo);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGenerar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnParametros);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCerrar);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Certificado de Retenciones";
            this.ribbonStatusBar1.ItemLinks.Add(this.BarraProgreso);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblPorcentaje);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblEstado);
            this.ribbonStatusBar1.Location = new Point(0, 401);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new Size(739, 28);
            this.gridEmpleados.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridEmpleados.Cursor = Cursors.Default;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridEmpleados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridEmpleados.Location = new Point(0, 74);
            this.gridEmpleados.MainView = this.gvEmpleados;
            this.gridEmpleados.MenuManager = this.ribbonControl1;
            this.gridEmpleados.Name = "gridEmpleados";
            this.gridEmpleados.Size = new Size(739, 330);
            this.gridEmpleados.TabIndex = 1;
            this.gridEmpleados.UseEmbeddedNavigator = true;
            this.gridEmpleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvEmpleados });
            this.gvEmpleados.Appearance.EvenRow.BackColor = Color.CornflowerBlue;
            this.gvEmpleados.Appearance.EvenRow.BackColor2 = Color.LightBlue;
            this.gvEmpleados.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvEmpleados.AppearancePrint.EvenRow.BackColor = Color.CornflowerBlue;
            this.gvEmpleados.AppearancePrint.EvenRow.BackColor2 = Color.LightSkyBlue;
            this.gvEmpleados.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gvEmpleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.codigo, this.nombre, this.nombre_centro });
            this.gvEmpleados.GridControl = this.gridEmpleados;
            this.gvEmpleados.Name = "gvEmpleados";
            this.gvEmpleados.OptionsBehavior.Editable = false;
            this.gvEmpleados.OptionsSelection.MultiSelect = true;
            this.gvEmpleados.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvEmpleados.OptionsView.ShowAutoFilterRow = true;
            this.gvEmpleados.OptionsView.ShowGroupPanel = false;
            this.codigo.Caption = "Código";
            this.codigo.FieldName = "codigo";
            this.codigo.Name = "codigo";
            this.codigo.Visible = true;
            this.codigo.VisibleIndex = 2;
            this.codigo.Width = 83;
            this.nombre.Caption = "Nombre";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 3;
            this.nombre.Width = 380;
            this.nombre_centro.Caption = "Centro";
            this.nombre_centro.FieldName = "nombre_centro";
            this.nombre_centro.Name = "nombre_centro";
            this.nombre_centro.Visible = true;
            this.nombre_centro.VisibleIndex = 1;
            this.nombre_centro.Width = 183;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(739, 429);
            base.Controls.Add(this.ribbonStatusBar1);
            base.Controls.Add(this.gridEmpleados);
            base.Controls.Add(this.ribbonControl1);
            base.Name = "frmCertificadoIngresos";
            this.Text = "Certificado Ingresos";
            this.Load += new EventHandler(this.frmCertificadoIngresos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Returns without any message when no row is ticked, when no period is set, or when the
        /// folder dialog is cancelled.
        /// </summary>
        private void IniciarBW(string Formato)
        {
            this.tipo = Formato;
            this.FillListEmpleados();
            if (this.ListEmpleados.Count <= 0 || this.btnPeriodo.EditValue == null)
            {
                return;
            }
            this.folder.ShowNewFolderButton = true;
            if (this.folder.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Disabling Generate and Close keeps a second run from starting, and keeps the form
            // from closing, until FinReporte re-enables them.
            this.btnGenerar.Enabled = false;
            this.btnCerrar.Enabled = false;
            this.lblEstado.Caption = "Generando Reporte";
            this.bw = new BackgroundWorker();
            // This is the start time that bw_ProgressChanged subtracts from each reported time.
            this.tiempo = DateTime.Now;
            this.bw.WorkerReportsProgress = true;
            this.bw.DoWork += new DoWorkEventHandler(this.GenerarReporte);
            this.bw.ProgressChanged += new ProgressChangedEventHandler(this.bw_ProgressChanged);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.FinReporte);
            this.bw.RunWorkerAsync();
        }

        private void pdfIndependientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.IniciarBW("pdf");
        }

        private void UnicoPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.IniciarBW("xpdf");
        }
    }
}
