using System;
using System.Data;
using DevExpress.XtraEditors;
using APPClass;

namespace Nomina
{
    /// <summary>
    /// Busca los conceptos de liquidación por código o nombre y devuelve el elegido en IDConcepto.
    /// </summary>
    public partial class frmBuscarConcepto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>El id del concepto elegido; 0 cuando se cierra sin elegir.</summary>
        public int IDConcepto = 0;

        DataView dvConceptos;

        public frmBuscarConcepto()
        {
            InitializeComponent();
        }

        private void frmBuscarConcepto_Load(object sender, EventArgs e)
        {
            dvConceptos = new ConceptosLiquidacion().getListaConceptosConFormula().DefaultView;
            gridConceptos.DataSource = dvConceptos;
        }

        private void txtBuscar_EditValueChanged(object sender, EventArgs e)
        {
            // The stored name has underscores for spaces. Each character that the filter syntax treats
            // as special is bracketed, and quotes are doubled.
            string texto = "";
            foreach (char c in txtBuscar.Text.Trim().Replace(' ', '_'))
                texto += "*%[]".IndexOf(c) >= 0 ? "[" + c + "]" : c == '\'' ? "''" : c.ToString();

            dvConceptos.RowFilter = texto == "" ? "" :
                "nombre LIKE '%" + texto + "%' OR CONVERT(id, 'System.String') LIKE '" + texto + "%'";
        }

        private void btnAceptar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (gvConceptos.FocusedRowHandle >= 0)
            {
                IDConcepto = Convert.ToInt32(gvConceptos.GetFocusedRowCellValue("id"));
                this.Close();
            }
        }

        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            IDConcepto = 0;
            this.Close();
        }
    }
}
