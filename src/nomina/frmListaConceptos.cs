/*
 * Shows the payroll settlement concepts and their formulas in a read-only grid, filled once when
 * the form loads. A left navigation bar offers a print preview of that grid and a close action.
 */
namespace Nomina
{
    using APPClass;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmListaConceptos : Form
    {
        private IContainer components;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup Opciones;
        private DevExpress.XtraNavBar.NavBarItem btnImprimir;
        private DevExpress.XtraNavBar.NavBarItem btnCerrar;
        private DevExpress.XtraGrid.GridControl gridConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConceptos;
        private DevExpress.XtraGrid.Columns.GridColumn nombre;
        private DevExpress.XtraGrid.Columns.GridColumn cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn valor;
        private DevExpress.XtraGrid.Columns.GridColumn Formula;
        private DevExpress.XtraGrid.Columns.GridColumn tipo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teFormula;
        private DevExpress.XtraGrid.Columns.GridColumn id;

        /// <summary>
        /// Only builds the controls and attaches the handlers; no data is fetched until the Load
        /// event fires.
        /// </summary>
        public frmListaConceptos()
        {
            this.InitializeComponent();
        }

        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.Close();
        }

        private void btnImprimir_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The preview renders the grid view as it currently stands, including its six columns
            // and the blue formula text.
            this.gridConceptos.ShowPrintPreview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmListaConceptos_Load(object sender, EventArgs e)
        {
            // Columns bind by FieldName (id, tipo, nombre, cantidad, valor, formula), so a cell
            // shows a value only where the returned rows have a member with that name.
            this.gridConceptos.DataSource = new ConceptosLiquidacion().getListaConceptosConFormula();
        }

        /// <summary>
        /// The nav bar is added to Controls last, so it is docked first on the left and the
        /// fill-docked grid takes the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmListaConceptos));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.Opciones = new DevExpress.XtraNavBar.NavBarGroup();
            this.btnImprimir = new DevExpress.XtraNavBar.NavBarItem();
            this.btnCerrar = new DevExpress.XtraNavBar.NavBarItem();
            this.gridConceptos = new DevExpress.XtraGrid.GridControl();
            this.gvConceptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Formula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teFormula = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((ISupportInitialize) this.navBarControl1).BeginInit();
            ((ISupportInitialize) this.gridConceptos).BeginInit();
            ((ISupportInitialize) this.gvConceptos).BeginInit();
            ((ISupportInitialize) this.teFormula).BeginInit();
            base.SuspendLayout();
            this.navBarControl1.ActiveGroup = this.Opciones;
            this.navBarControl1.Dock = DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.Opciones });
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] { this.btnCerrar, this.btnImprimir });
            this.navBarControl1.Location = new Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 140;
            this.navBarControl1.Size = new Size(140, 0x1eb);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "Opciones";
            this.Opciones.Caption = "Opciones";
            this.Opciones.Expanded = true;
            this.Opciones.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(this.btnImprimir), new DevExpress.XtraNavBar.NavBarItemLink(this.btnCerrar) });
            this.Opciones.Name = "Opciones";
            this.btnImprimir.Caption = "Imprimir";
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.SmallImage = (Image) resources.GetObject("btnImprimir.SmallImage");
            this.btnImprimir.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnImprimir_LinkClicked);
            this.btnCerrar.Caption = "Cerrar";
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.SmallImage = (Image) resources.GetObject("btnCerrar.SmallImage");
            this.btnCerrar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.btnCerrar_LinkClicked);
            this.gridConceptos.Cursor = Cursors.Default;
            this.gridConceptos.Dock = DockStyle.Fill;
            this.gridConceptos.Location = new Point(140, 0);
            this.gridConceptos.MainView = this.gvConceptos;
            this.gridConceptos.Name = "gridConceptos";
            this.gridConceptos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.teFormula });
            this.gridConceptos.Size = new Size(0x409, 0x1eb);
            this.gridConceptos.TabIndex = 1;
            this.gridConceptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvConceptos });
            this.gvConceptos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.id, this.tipo, this.nombre, this.cantidad, this.valor, this.Formula });
            this.gvConceptos.GridControl = this.gridConceptos;
            this.gvConceptos.Name = "gvConceptos";
            this.gvConceptos.OptionsBehavior.Editable = false;
            this.id.Caption = "COD";
            this.id.FieldName = "id";
            this.id.Name = "id";
            this.id.Visible = true;
            this.id.VisibleIndex = 0;
            this.id.Width = 0x35;
            this.tipo.Caption = "Tipo";
            this.tipo.FieldName = "tipo";
            this.tipo.Name = "tipo";
            this.tipo.Visible = true;
            this.tipo.VisibleIndex = 1;
            this.tipo.Width = 0x53;
            this.nombre.Caption = "Nombre";
            this.nombre.FieldName = "nombre";
            this.nombre.Name = "nombre";
            this.nombre.Visible = true;
            this.nombre.VisibleIndex = 2;
            this.nombre.Width = 0x12d;
            this.cantidad.Caption = "Cantidad";
            this.cantidad.FieldName = "cantidad";
            this.cantidad.Name = "cantidad";
            this.cantidad.Visible = true;
            this.cantidad.VisibleIndex = 3;
            this.cantidad.Width = 0x31;
            this.valor.Caption = "Valor";
            this.valor.FieldName = "valor";
            this.valor.Name = "valor";
            this.valor.Visible = true;
            this.valor.VisibleIndex = 4;
            this.valor.Width = 0x22;
            this.Formula.AppearanceCell.ForeColor = Color.FromArgb(0, 0, 0xc0);
            this.Formula.AppearanceCell.Options.UseForeColor = true;
            this.Formula.Caption = "Formula";
            this.Formula.ColumnEdit = this.teFormula;
            this.Formula.FieldName = "formula";
            this.Formula.Name = "Formula";
            this.Formula.Visible = true;
            this.Formula.VisibleIndex = 5;
            this.Formula.Width = 0x1ec;
            this.teFormula.Appearance.ForeColor = Color.FromArgb(0, 0, 0xc0);
            this.teFormula.Appearance.Options.UseForeColor = true;
            this.teFormula.AutoHeight = false;
            this.teFormula.Mask.UseMaskAsDisplayFormat = true;
            this.teFormula.Name = "teFormula";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x495, 0x1eb);
            base.Controls.Add(this.gridConceptos);
            base.Controls.Add(this.navBarControl1);
            base.Name = "frmListaConceptos";
            this.Text = "Conceptos Liquidación";
            base.Load += new EventHandler(this.frmListaConceptos_Load);
            ((ISupportInitialize) this.navBarControl1).EndInit();
            ((ISupportInitialize) this.gridConceptos).EndInit();
            ((ISupportInitialize) this.gvConceptos).EndInit();
            ((ISupportInitialize) this.teFormula).EndInit();
            base.ResumeLayout(false);
        }
    }
}
