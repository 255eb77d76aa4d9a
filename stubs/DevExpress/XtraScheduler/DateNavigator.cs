// Stand-in for DevExpress (not served by any registry): a month calendar drawn by hand, as many months side by side as
// fit, with the selected days highlighted; every day number is first offered to CustomDrawDayNumberCell.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraScheduler
{
    public class CalendarAppearance
    {
        public AppearanceObject CalendarHeader { get; } = new AppearanceObject();
    }

    public class DatesCollection : Collection<DateTime>
    {
    }

    public class DateNavigator : Control, ISupportInitialize
    {
        private const int MonthWidth = 190;
        private DateTime dateTime = DateTime.Today;
        private object editValue;

        public DateNavigator()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public CalendarAppearance CalendarAppearance { get; } = new CalendarAppearance();
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public Padding CellPadding { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; } = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
        public bool HighlightHolidays { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// Stored but never read here, so no Today button is ever drawn, unlike the real
        /// DateNavigator, which shows one when this is true.
        /// </summary>
        public bool ShowTodayButton { get; set; }
        public DatesCollection Selection { get; } = new DatesCollection();

        // The date whose month is shown first.
        public DateTime DateTime { get { return dateTime; } set { dateTime = value; Invalidate(); } }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; if (value is DateTime d) DateTime = d; Invalidate(); }
        }

        public event CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;

        public void BeginInit() { }
        public void EndInit() { }

        private int MonthCount { get { return Math.Max(1, ClientSize.Width / MonthWidth); } }
        private int RowHeight { get { return Math.Max(14, (ClientSize.Height - 4) / 8); } }
        private int CellWidth { get { return (ClientSize.Width / MonthCount - 8) / 7; } }

        private DateTime FirstCellOf(DateTime month)
        {
            DateTime first = new DateTime(month.Year, month.Month, 1);
            int back = ((int)first.DayOfWeek - (int)FirstDayOfWeek + 7) % 7;
            return first.AddDays(-back);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int rh = RowHeight, cw = CellWidth, mw = ClientSize.Width / MonthCount;
            AppearanceObject style = new AppearanceObject { Font = Appearance.Options.UseFont ? Appearance.Font : Font };
            DateTimeFormatInfo dtf = CultureInfo.CurrentCulture.DateTimeFormat;
            for (int m = 0; m < MonthCount; m++)
            {
                DateTime month = new DateTime(dateTime.Year, dateTime.Month, 1).AddMonths(m);
                int left = m * mw + 4;
                Rectangle header = new Rectangle(left, 0, cw * 7, rh);
                g.FillRectangle(SystemBrushes.Control, header);
                TextRenderer.DrawText(g, month.ToString("MMMM yyyy", dtf), Font, header, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                for (int d = 0; d < 7; d++)
                {
                    DayOfWeek dow = (DayOfWeek)(((int)FirstDayOfWeek + d) % 7);
                    TextRenderer.DrawText(g, dtf.GetShortestDayName(dow), Font, new Rectangle(left + d * cw, rh, cw, rh), SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                DateTime day = FirstCellOf(month);
                for (int w = 0; w < 6; w++)
                    for (int d = 0; d < 7; d++, day = day.AddDays(1))
                    {
                        if (day.Month != month.Month) continue;
                        Rectangle cell = new Rectangle(left + d * cw, (w + 2) * rh, cw, rh);
                        bool selected = Selection.Any(s => s.Date == day) || editValue is DateTime ev && Selection.Count == 0 && ev.Date == day;
                        if (selected) g.FillRectangle(SystemBrushes.Highlight, cell);
                        CustomDrawDayNumberCellEventArgs args = new CustomDrawDayNumberCellEventArgs(day, g, cell, style);
                        CustomDrawDayNumberCell?.Invoke(this, args);
                        if (args.Handled) continue;
                        Color color = selected ? SystemColors.HighlightText
                            : HighlightHolidays && (day.DayOfWeek == DayOfWeek.Sunday || day.DayOfWeek == DayOfWeek.Saturday) ? Color.Red : ForeColor;
                        TextRenderer.DrawText(g, day.Day.ToString(), style.Font, cell, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
            }
        }

        // A click on a day selects it (unless read-only).
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (ReadOnly) return;
            int mw = ClientSize.Width / MonthCount, rh = RowHeight, cw = CellWidth;
            int m = e.X / mw, col = (e.X - m * mw - 4) / Math.Max(1, cw), row = e.Y / rh - 2;
            if (row < 0 || row > 5 || col < 0 || col > 6) return;
            DateTime month = new DateTime(dateTime.Year, dateTime.Month, 1).AddMonths(m);
            DateTime day = FirstCellOf(month).AddDays(row * 7 + col);
            if (day.Month != month.Month) return;
            // A click always replaces the whole selection with one day and raises no change event,
            // unlike the real DateNavigator, which can also select a range of days.
            Selection.Clear();
            Selection.Add(day);
            editValue = day;
            Invalidate();
        }
    }

    public class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage(IContainer container) { container?.Add(this); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
