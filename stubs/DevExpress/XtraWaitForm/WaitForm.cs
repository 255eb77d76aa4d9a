// Stand-in for DevExpress (not served by any registry): the base of wait forms: a small borderless window with a
// caption, a description and a running progress bar.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        private readonly Label caption = new Label { Text = "Por favor espere", Font = new Font(Control.DefaultFont, FontStyle.Bold), Location = new Point(12, 10), AutoSize = true };
        private readonly Label description = new Label { Text = "Cargando ...", Location = new Point(12, 30), AutoSize = true };

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(246, 73);
            Controls.Add(caption);
            Controls.Add(description);
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Location = new Point(12, 50), Size = new Size(222, 14) });
        }

        public virtual void SetCaption(string text) { caption.Text = text; }
        public virtual void SetDescription(string text) { description.Text = text; }
    }
}
