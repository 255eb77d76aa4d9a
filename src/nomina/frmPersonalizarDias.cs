/*
 * Lets the user set a day count per cost center, each row prefilled with the constructor's value.
 * Aceptar copies every row into CentroDias as id to days; Cerrar empties it, so callers read
 * CentroDias after the form closes.
 */
using System;
using DevExpress.XtraEditors;
using APPClass;

namespace Nomina
{
    public partial class frmPersonalizarDias : DevExpress.XtraEditors.XtraForm
    {
        public frmPersonalizarDias(int Dias)
        {
            this.Dias = Dias;
            InitializeComponent();
        }

        costo c = new costo();

        private int Dias;
        public System.Collections.Generic.Dictionary<int, int> CentroDias = new System.Collections.Generic.Dictionary<int, int>();

        private void frmPersonalizarDias_Load(object sender, EventArgs e)
        {
            getCC();
        }

        void getCC()
        {
            c.dtCentrosDias();
            foreach (System.Data.DataRow centro in c.centros.Rows)
            {
                // Overwrites each row's day count, so every center starts at the same value.
                centro["dias"] = Dias;
            }
            gridDias.DataSource = c.centros;
        }

        private void btnAceptar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            int dias = 0;
            int id;
            // A day typed in the grid reaches the table only when its editor is posted.
            gvDias.UpdateCurrentRow();
            foreach (System.Data.DataRow item in c.centros.Rows)
            {
                // A blank or non-numeric cell leaves dias at 0; a repeated id would make Add
                // throw.
                int.TryParse(item["dias"].ToString(), out dias);
                id = int.Parse(item["id"].ToString());
                CentroDias.Add(id, dias);
            }
            
            this.Close();
        }

        private void navBarItem2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            CentroDias.Clear();
            this.Close();
        }
    }
}
