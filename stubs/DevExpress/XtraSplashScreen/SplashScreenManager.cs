// Stand-in for DevExpress (not served by any registry): shows a wait form over its parent form and closes it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private readonly Form parent;
        private readonly Type formType;
        private Form shown;

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            parent = parentForm;
            formType = splashFormType;
        }

        public int ClosingDelay { get; set; }

        public void ShowWaitForm()
        {
            if (shown != null) return;
            shown = (Form)Activator.CreateInstance(formType);
            shown.StartPosition = FormStartPosition.Manual;
            if (parent != null && parent.IsHandleCreated)
            {
                Rectangle b = parent.Bounds;
                shown.Location = new Point(b.X + (b.Width - shown.Width) / 2, b.Y + (b.Height - shown.Height) / 2);
                shown.Show(parent);
            }
            else
                shown.Show();
            // The caller works on this thread until it closes the form, so paint it now.
            shown.Refresh();
        }

        public void CloseWaitForm()
        {
            if (shown == null) return;
            shown.Close();
            shown.Dispose();
            shown = null;
        }
    }
}
