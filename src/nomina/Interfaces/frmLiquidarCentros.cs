using System;
using System.Collections.Generic;
using APPClass;

namespace Nomina.Interfaces
{
    /// <summary>
    /// Selección de los centros de costo para una liquidación, un informe o una interfaz. Al
    /// cerrarse deja en Centros los id de los centros marcados separados por comas (p. ej. "1,3"),
    /// o "" si no se marcó ninguno o se cerró sin aceptar.
    /// </summary>
    public partial class frmLiquidarCentros : DevExpress.XtraEditors.XtraForm
    {
        public string Centros = "";

        public frmLiquidarCentros()
        {
            InitializeComponent();
        }

        public frmLiquidarCentros(string titulo) : this()
        {
            this.Text = titulo;
        }

        private void frmLiquidarCentros_Load(object sender, EventArgs e)
        {
            gridCentros.DataSource = new costo().getDsCosto.Tables[0];
        }

        private void btnAceptar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            List<string> ids = new List<string>();
            foreach (int fila in gvCentros.GetSelectedRows())
            {
                if (fila >= 0)
                {
                    ids.Add(gvCentros.GetRowCellValue(fila, "id").ToString());
                }
            }
            Centros = string.Join(",", ids);
            this.Close();
        }

        private void btnCerrar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Centros = "";
            this.Close();
        }
    }
}
