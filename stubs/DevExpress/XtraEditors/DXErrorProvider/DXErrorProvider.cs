// Stand-in for DevExpress (not served by any registry): the error provider is the WinForms ErrorProvider (an icon
// with the message beside the control).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider, ISupportInitialize
    {
        public DXErrorProvider(IContainer container) : base(container) { }

        public void ClearErrors() { Clear(); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
