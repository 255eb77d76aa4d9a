/*
 * Shows cost-center records in an editable grid, with flags for risks, parafiscales, social
 * security, pension, fees, withholding and pensioner payments. On load it fills the two lookup
 * editors, one for withholding concepts and one for accounting centers, and binds the grid to the
 * first table from cCosto. When a grid row is committed, ValidateRow checks the name. RowUpdated
 * then copies the focused row into the one shared cCosto object and inserts or updates, reloading
 * the grid after each write. The Delete key removes the focused record and Escape closes the form.
 */
using APPClass;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Nomina
{
    public class frmCosto : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;

        /// <summary>
        /// Single data object shared by every handler: each write first sets its fields, then calls
        /// its method. iID is set only on the update-by-handle and delete paths.
        /// </summary>
        private costo cCosto = new costo();
        public bool bRetorno;
        public string sNit;
        private GridControl gridCosto;
        private GridView gvCosto;
        private GridColumn nombre;
        private GridColumn id;
        private GridColumn riesgos;
        private GridColumn parafiscales;
        private GridColumn seguridad_social;
        private GridColumn pension;
        private GridColumn honorarios;
        private GridColumn retefuente;
        private GridColumn p_retefuente;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Porcentaje;
        private GridColumn concepto_retefuente;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit seConceptos;
        private GridView repositoryItemSearchLookUpEdit1View;
        private GridColumn cc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit seCentros;
        private GridView gridView1;
        private GridColumn pensionados;
        public frmCosto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-reads the whole list and rebinds the grid. It is called after every write or refusal,
        /// so the grid shows stored data and drops any unsaved edit.
        /// </summary>
        private void refrescar()
        {
            DataSet dsCosto = cCosto.getListaCostoParametros;
            gridCosto.DataSource = dsCosto.Tables[0];
        }
        private void frmCosto_Load(object sender, EventArgs e)
        {
            Novedades cNovedad = new Novedades();
            seConceptos.DataSource = cNovedad.getListaNovedades;
            seConceptos.ValueMember = "id";
            seConceptos.DisplayMember = "alias";

            // The columns must be added to the popup view first, because the lookups by name below
            // return them only after they exist.
            seConceptos.View.Columns.AddField("id").Visible = true;
            seConceptos.View.Columns.AddField("alias").Visible = true;

            seConceptos.View.Columns["id"].Caption = "Cod";
            seConceptos.View.Columns["alias"].Caption = "Concepto";

            seConceptos.View.Columns["id"].Width = 20;
            seConceptos.View.Columns["alias"].Width = 200;

            // Centers are stored by "codigo" and shown by "nombre", so the grid's cc cell holds
            // the code.
            seCentros.DataSource = cCosto.dtCentrosContabilidad;
            seCentros.ValueMember = "codigo";
            seCentros.DisplayMember = "nombre";
            seCentros.View.Columns.AddField("codigo").Visible = true;
            seCentros.View.Columns.AddField("nombre").Visible = true;
            seCentros.View.Columns["codigo"].Caption = "Cod";
            seCentros.View.Columns["nombre"].Caption = "Centro";
            seCentros.View.Columns["codigo"].Width = 20;
            seCentros.View.Columns["nombre"].Width = 200;

            refrescar();
        }



        /// <summary>
        /// Values are read from the focused row, not from e.Row. A negative RowHandle means the
        /// new-item row at the top of the grid. A new row whose record already exists asks before
        /// updating. Any other new row is inserted, and an existing row is updated by its id.
        /// </summary>
        private void gvCosto_RowUpdated(object sender, RowObjectEventArgs e)
        {
            cCosto.snombre = gvCosto.GetFocusedRowCellValue("nombre").ToString();
            // DBNull cells give "" from ToString, which ConvertirABool turns into false.
            cCosto.bRiesgos = ConvertirABool(gvCosto.GetFocusedRowCellValue("riesgos").ToString());
            cCosto.bParafiscales = ConvertirABool(gvCosto.GetFocusedRowCellValue("parafiscales").ToString());
            cCosto.bSeguridadSocial = ConvertirABool(gvCosto.GetFocusedRowCellValue("seguridad_social").ToString());
            cCosto.bPension = ConvertirABool(gvCosto.GetFocusedRowCellValue("pension").ToString());
            cCosto.bHonorarios = ConvertirABool(gvCosto.GetFocusedRowCellValue("honorarios").ToString());
            cCosto.bRetefuente = ConvertirABool(gvCosto.GetFocusedRowCellValue("retefuente").ToString());

            cCosto.porcentaje_retefuente = new Conversiones().ConvertToFloat(gvCosto.GetFocusedRowCellValue("porcentaje_retefuente").ToString());
            cCosto.cc = gvCosto.GetFocusedRowCellValue("cc").ToString();
            // The raw cell value is passed here, not its string.
            cCosto.PagoPensionados = new Conversiones().ConvertToBoolean(gvCosto.GetFocusedRowCellValue("pensionados"));
            // Runs after all fields are set, so the check sees this row's values.
            if (cCosto.ComprobarExistencia() && e.RowHandle < 0)
            {
                if (MessageBox.Show("¿El Registro ya existe Desea Reemplazarlo? ", "CUIDADO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    cCosto.ActualizarCosto();
                    refrescar();
                }
                else
                {
                    refrescar();
                }
            }
            else
            {
                if (e.RowHandle >= 0)
                {
                    cCosto.iID = int.Parse(gvCosto.GetFocusedRowCellValue("id").ToString());
                    cCosto.ActualizarCosto();
                    refrescar();
                }
                else
                {
                    cCosto.InsertarCosto();
                    refrescar();
                }
            }
        }

        /// <summary>
        /// Convert.ToBoolean on a string accepts only "True" or "False", in any case. So "true"
        /// gives true, while "" or "1" throws FormatException and gives false here.
        /// </summary>
        private bool ConvertirABool(object o)
        {
            bool Res = false;
            try
            {
                Res = Convert.ToBoolean(o);
            }
            catch
            {
                Res = false;
            }
            return Res;
        }
        /// <summary>
        /// Runs before RowUpdated. An invalid row keeps the grid in edit mode, so no write happens.
        /// </summary>
        private void gvCosto_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Columns.GridColumn nombre = view.Columns["nombre"];

            // Clears errors left by an earlier failed attempt, so a corrected row does not stay
            // flagged.
            view.ClearColumnErrors();
            // Get the name value.
            string nombreValue = view.GetRowCellValue(e.RowHandle, nombre).ToString();

            // A name of 3 characters such as "abc" fails, while "abcd" passes.
            if (nombreValue.Length < 4)
            {
                e.Valid = false;
                view.SetColumnError(nombre, "Longitud minima 5 caracteres ");
            }
        }

        /// <summary>
        /// The handle check skips the new-item and auto-filter rows, whose handles are negative and
        /// have no stored id.
        /// </summary>
        private void gvCosto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && gvCosto.FocusedRowHandle >= 0)
            {
                if (MessageBox.Show("¿Desea Eliminar el Centro de Costo ? ", "CUIDADO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    cCosto.iID = Convert.ToInt32(gvCosto.GetFocusedRowCellValue("id"));
                    cCosto.EliminarCosto();
                    refrescar();
                }
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The id column is never visible, and the withholding percentage and
        /// concept columns have no Visible setting, so they start hidden. The percentage editor
        /// uses the numeric "P" mask for both editing and display.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridCosto = new DevExpress.XtraGrid.GridControl();
            this.gvCosto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riesgos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.parafiscales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seguridad_social = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.honorarios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.retefuente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.p_retefuente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Porcentaje = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.concepto_retefuente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seConceptos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.seCentros = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pensionados = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridCosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Porcentaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCentros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCosto
            // 
            this.gridCosto.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridCosto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCosto.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridCosto.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridCosto.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCosto.Location = new System.Drawing.Point(0, 0);
            this.gridCosto.MainView = this.gvCosto;
            this.gridCosto.Name = "gridCosto";
            this.gridCosto.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Porcentaje,
            this.seConceptos,
            this.seCentros});
            this.gridCosto.Size = new System.Drawing.Size(1209, 318);
            this.gridCosto.TabIndex = 3;
            this.gridCosto.UseEmbeddedNavigator = true;
            this.gridCosto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCosto});
            // 
            // gvCosto
            // 
            this.gvCosto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.nombre,
            this.id,
            this.riesgos,
            this.parafiscales,
            this.seguridad_social,
            this.pension,
            this.honorarios,
            this.retefuente,
            this.p_retefuente,
            this.concepto_retefuente,
            this.cc,
            this.pensionados});
            this.gvCosto.GridControl = this.gridCosto;
            this.gvCosto.Name = "gvCosto";
            this.gvCosto.OptionsView.ColumnAutoWidth = false;
            this.gvCosto.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvCosto.OptionsView.ShowAutoFilterRow = true;
            this.gvCosto.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvCosto_ValidateRow);
            this.gvCosto.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvCosto_RowUpdated);
            this.gvCosto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvCosto_KeyDown);
            // 
            // nombre
            // 
            this.nombre.Caption = "Nombre Centro de Costo";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 0;
            this.nombre.Width = 361;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            // 
            // riesgos
            // 
            this.riesgos.Caption = "AFECTA RIESGOS";
            this.riesgos.FieldName = "riesgos";
            this.riesgos.Name = "riesgos";
            this.riesgos.Visible = true;
            this.riesgos.VisibleIndex = 2;
            this.riesgos.Width = 98;
            // 
            // parafiscales
            // 
            this.parafiscales.Caption = "AFECTA PARAFISCALES";
            this.parafiscales.FieldName = "parafiscales";
            this.parafiscales.Name = "parafiscales";
            this.parafiscales.Visible = true;
            this.parafiscales.VisibleIndex = 3;
            this.parafiscales.Width = 126;
            // 
            // seguridad_social
            // 
            this.seguridad_social.Caption = "AFECTA SEG SOCIAL";
            this.seguridad_social.FieldName = "seguridad_social";
            this.seguridad_social.Name = "seguridad_social";
            this.seguridad_social.Visible = true;
            this.seguridad_social.VisibleIndex = 4;
            this.seguridad_social.Width = 113;
            // 
            // pension
            // 
            this.pension.Caption = "AFECTA PENSION";
            this.pension.FieldName = "pension";
            this.pension.Name = "pension";
            this.pension.Visible = true;
            this.pension.VisibleIndex = 5;
            this.pension.Width = 101;
            // 
            // honorarios
            // 
            this.honorarios.Caption = "PAGO HONORARIOS";
            this.honorarios.FieldName = "honorarios";
            this.honorarios.Name = "honorarios";
            this.honorarios.Visible = true;
            this.honorarios.VisibleIndex = 6;
            this.honorarios.Width = 109;
            // 
            // retefuente
            // 
            this.retefuente.Caption = "RETEFUENTE";
            this.retefuente.FieldName = "retefuente";
            this.retefuente.Name = "retefuente";
            this.retefuente.Visible = true;
            this.retefuente.VisibleIndex = 7;
            this.retefuente.Width = 63;
            // 
            // p_retefuente
            // 
            this.p_retefuente.Caption = "P. RETEFUENTE";
            this.p_retefuente.ColumnEdit = this.Porcentaje;
            this.p_retefuente.FieldName = "porcentaje_retefuente";
            this.p_retefuente.Name = "p_retefuente";
            this.p_retefuente.Width = 94;
            // 
            // Porcentaje
            // 
            this.Porcentaje.AutoHeight = false;
            this.Porcentaje.Mask.EditMask = "P";
            this.Porcentaje.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Porcentaje.Mask.UseMaskAsDisplayFormat = true;
            this.Porcentaje.Name = "Porcentaje";
            // 
            // concepto_retefuente
            // 
            this.concepto_retefuente.Caption = "CONCEPTO RETEFUENTE";
            this.concepto_retefuente.ColumnEdit = this.seConceptos;
            this.concepto_retefuente.FieldName = "concepto_retefuente";
            this.concepto_retefuente.Name = "concepto_retefuente";
            this.concepto_retefuente.Width = 277;
            // 
            // seConceptos
            // 
            this.seConceptos.AutoHeight = false;
            this.seConceptos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seConceptos.Name = "seConceptos";
            this.seConceptos.View = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // cc
            // 
            this.cc.Caption = "CENTRO";
            this.cc.ColumnEdit = this.seCentros;
            this.cc.FieldName = "cc";
            this.cc.Name = "cc";
            this.cc.Visible = true;
            this.cc.VisibleIndex = 1;
            this.cc.Width = 130;
            // 
            // seCentros
            // 
            this.seCentros.AutoHeight = false;
            this.seCentros.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCentros.Name = "seCentros";
            this.seCentros.View = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // pensionados
            // 
            this.pensionados.Caption = "PAGO PENSIONADOS";
            this.pensionados.FieldName = "pensionados";
            this.pensionados.Name = "pensionados";
            this.pensionados.Visible = true;
            this.pensionados.VisibleIndex = 8;
            this.pensionados.Width = 80;
            // 
            // frmCosto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1209, 318);
            this.Controls.Add(this.gridCosto);
            this.Name = "frmCosto";
            this.Text = "Centros de Costo";
            this.Load += new System.EventHandler(this.frmCosto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Porcentaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCentros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
