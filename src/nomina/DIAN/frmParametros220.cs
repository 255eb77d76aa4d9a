using APPClass;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;

namespace Nomina.DIAN
{
    /// <summary>
    /// Agrupación de los conceptos de liquidación en las casillas del Formato 220: cada concepto suma sus
    /// movimientos del año en la casilla escogida (o en ninguna si se deja vacía). Cada cambio se guarda
    /// enseguida, y el próximo certificado ya lo usa.
    /// </summary>
    public partial class frmParametros220 : XtraForm
    {
        public frmParametros220()
        {
            InitializeComponent();
        }

        private void frmParametros220_Load(object sender, EventArgs e)
        {
            luCasillas.DataSource = Formato220.getCasillas();
            gridConceptos.DataSource = Formato220.getAgrupacion();
        }

        private void gvConceptos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "casilla")
            {
                return;
            }
            int concepto = Convert.ToInt32(gvConceptos.GetRowCellValue(e.RowHandle, "id"));
            Formato220.AsignarCasilla(concepto, e.Value == null || e.Value is DBNull ? (int?)null : Convert.ToInt32(e.Value));
        }
    }
}
