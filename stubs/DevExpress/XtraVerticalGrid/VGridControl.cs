// Stand-in for DevExpress (not served by any registry): a vertical grid drawn by hand: one line per visible row
// (caption, then the value of its FieldName in each record of the DataSource).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
    }

    public abstract class BaseRow
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RowProperties Properties { get; } = new RowProperties();
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public class VGridRows : Collection<BaseRow>
    {
        public void AddRange(BaseRow[] rows) { foreach (BaseRow r in rows) Add(r); }
    }

    public class VGridControl : Control, ISupportInitialize
    {
        private object dataSource;

        public VGridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }
        /// <summary>
        /// RecordWidth is stored but never read in this stub: OnPaint splits the width left after
        /// the header evenly among the records, with at least 40 pixels each, whereas DevExpress
        /// lays each record out at the RecordWidth it is given.
        /// </summary>
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 100;
        public VGridRows Rows { get; } = new VGridRows();

        public void BeginInit() { }
        public void EndInit() { }

        private List<object> Records()
        {
            List<object> records = new List<object>();
            IEnumerable list = dataSource is IListSource ls ? ls.GetList() : dataSource as IEnumerable;
            if (list != null && !(dataSource is string)) foreach (object r in list) records.Add(r);
            return records;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            List<object> records = Records();
            int h = Font.Height + 6, y = 0;
            int header = Math.Min(RowHeaderWidth, ClientSize.Width / 2);
            int recordWidth = records.Count == 0 ? 0 : Math.Max(40, (ClientSize.Width - header) / records.Count);
            foreach (BaseRow row in Rows)
            {
                if (!row.Visible) continue;
                Rectangle cap = new Rectangle(0, y, header, h);
                g.FillRectangle(SystemBrushes.Control, cap);
                g.DrawRectangle(SystemPens.ControlDark, cap);
                TextRenderer.DrawText(g, row.Properties.Caption, Font, Rectangle.Inflate(cap, -3, 0), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                for (int i = 0; i < records.Count; i++)
                {
                    Rectangle cell = new Rectangle(header + i * recordWidth, y, recordWidth, h);
                    g.DrawRectangle(SystemPens.ControlLight, cell);
                    PropertyDescriptor pd = TypeDescriptor.GetProperties(records[i]).Find(row.Properties.FieldName, true);
                    object value = pd == null ? null : pd.GetValue(records[i]);
                    string text = value is DateTime d ? d.ToString("d") : Convert.ToString(value);
                    TextRenderer.DrawText(g, text, Font, Rectangle.Inflate(cell, -3, 0), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                y += h;
            }
        }
    }
}
