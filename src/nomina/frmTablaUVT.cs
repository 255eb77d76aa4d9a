/*
 * Fills two read-only grids when the form loads, one from a Retefuente object's instruction table
 * and one from a UVT object's per-year table.
 */
using APPClass;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Nomina
{
    public partial class frmTablaUVT : DevExpress.XtraEditors.XtraForm
    {
        Retefuente r = new Retefuente();
        UVT u = new UVT();

        public frmTablaUVT()
        {
            InitializeComponent();
        }

        private void frmTablaUVT_Load(object sender, EventArgs e)
        {
            RefrescarInstrucciones();
            RefrescarUVTxAnio();
        }

        private void RefrescarUVTxAnio()
        {
            // The grid columns bind by field names anio and valor, so this source must expose
            // them.
            gridUVT.DataSource = u.getDtUVT;
        }

        private void RefrescarInstrucciones()
        {
            gridInstrucciones.DataSource = r.getDtInstruccionesRetefuente;
        }
    }
}
