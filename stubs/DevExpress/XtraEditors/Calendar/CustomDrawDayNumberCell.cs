// Stand-in for DevExpress (not served by any registry): the event a calendar raises to let the form draw a day number.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Calendar
{
    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);

    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(DateTime date, Graphics graphics, Rectangle bounds, AppearanceObject style)
        {
            Date = date; Graphics = graphics; Bounds = bounds; Style = style;
        }

        public DateTime Date { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Style { get; }
        public bool Handled { get; set; }
    }
}
