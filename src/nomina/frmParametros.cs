/*
 * Shows the first tbl_parametro record in a grid through bindingSource1, using one NominaEntities
 * context that lasts as long as the form. Each row update saves all tracked changes, and closing
 * the form disposes the context.
 */
using APPClass;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Windows.Forms;

namespace Nomina
{
    public partial class frmParametros : DevExpress.XtraEditors.XtraForm
    {

        NominaEntities db = new EntityConnection().enConnection();
        public frmParametros()
        {
            InitializeComponent();
        }

        private void gvParametros_RowUpdated(object sender, RowObjectEventArgs e)
        {
            db.SaveChanges();
        }

        private void frmParametros_FormClosing(object sender, FormClosingEventArgs e)
        {
            db.Dispose();
        }

        private void frmParametros_Load(object sender, EventArgs e)
        {
            // FirstOrDefault yields null when the table has no rows, which leaves the grid empty.
            bindingSource1.DataSource = db.tbl_parametro.FirstOrDefault();
            gridParametros.DataSource = bindingSource1;
        }
    }
}
