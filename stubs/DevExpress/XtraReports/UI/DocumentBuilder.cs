// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry): own code written from the
// Nómina report sources. Creates a report's document: walks the bands over the rows of the data source,
// resolves the bindings and [field] texts against the current row, runs the BeforePrint handlers and lays
// the printed controls out into pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal class DocumentBuilder
    {
        /// <summary>A row being printed, inside the rows of the enclosing (master) bands.</summary>
        private class DataContext
        {
            public DataContext(object row, DataContext parent)
            {
                Row = row;
                Parent = parent;
            }

            public readonly object Row;
            public readonly DataContext Parent;
        }

        private static Graphics measure;
        private static readonly Regex Field = new Regex(@"\[([^\[\]]+)\]");

        private readonly XtraReport report;
        private readonly object source;
        private readonly List<Page> pages = new List<Page>();
        private readonly HashSet<XRControl> cancelled = new HashSet<XRControl>();
        private DataContext current;
        private Page page;
        private float y;
        private bool pageHasBody;

        public DocumentBuilder(XtraReport report)
        {
            this.report = report;
            string member = report.DataMember;
            source = Unwrap(report.DataSource, ref member);
            Member = member;
        }

        private string Member { get; set; }

        public float Dpi
        {
            get { return report.Dpi; }
        }

        private float Left
        {
            get { return report.Margins.Left; }
        }

        private float Bottom
        {
            get { return report.PageHeight - report.Margins.Bottom; }
        }

        public List<Page> Build()
        {
            // Bindings and handlers change texts and images while printing; the report keeps its own afterwards.
            List<XRControl> controls = AllBands(report.Bands).SelectMany(Descendants).ToList();
            List<string> texts = controls.Select(c => c.Text).ToList();
            List<Image> images = controls.Select(c => c is XRPictureBox ? ((XRPictureBox)c).Image : null).ToList();
            try
            {
                PrintRows(report.Bands, Rows(source, Member), null);
                if (page == null) NewPage();
                FinishPage();
            }
            finally
            {
                for (int i = 0; i < controls.Count; i++)
                {
                    if (!(controls[i] is XRRichText)) controls[i].Text = texts[i];
                    if (controls[i] is XRPictureBox) ((XRPictureBox)controls[i]).Image = images[i];
                }
            }
            return pages;
        }

        private static IEnumerable<Band> AllBands(IEnumerable<Band> bands)
        {
            foreach (Band band in bands)
            {
                yield return band;
                var detail = band as DetailReportBand;
                if (detail != null)
                {
                    foreach (Band inner in AllBands(detail.Bands)) yield return inner;
                }
            }
        }

        // ---------------------------------------------------------------- bands and pages

        private void PrintRows(IEnumerable<Band> bands, IList<object> rows, DataContext master)
        {
            DataContext last = master;
            foreach (object row in rows)
            {
                last = new DataContext(row, master);
                // Only detail, detail report and report footer bands are printed from the data
                // here, and on each page only top margin, page header and bottom margin bands.
                // Report header, page footer and group bands are never placed, whereas XtraReports
                // prints those as well.
                foreach (DetailBand band in bands.OfType<DetailBand>())
                {
                    PlaceBand(band, last);
                }
                foreach (DetailReportBand detail in bands.OfType<DetailReportBand>().OrderBy(b => b.Level))
                {
                    PrintRows(detail.Bands, DetailRows(detail, last), last);
                }
            }
            foreach (ReportFooterBand band in bands.OfType<ReportFooterBand>())
            {
                PlaceBand(band, last);
            }
        }

        private void PlaceBand(Band band, DataContext context)
        {
            current = context;
            if (page == null) NewPage();
            float height;
            List<PageItem> items = RenderBand(band, context, out height);
            if (items == null) return;
            if (y + height > Bottom && pageHasBody) NewPage();
            float start = y, offset = y;
            foreach (PageItem item in items.OrderBy(i => i.Bounds.Top))
            {
                float top = offset + item.Bounds.Top;
                if (top + item.Bounds.Height > Bottom && top > start)
                {
                    // The band is taller than a page: the rest of it continues on a new page.
                    NewPage();
                    start = y;
                    offset = y - item.Bounds.Top;
                }
                Add(item, Left, offset);
            }
            y = Math.Max(y, offset + height);
            pageHasBody = true;
        }

        private void NewPage()
        {
            if (page != null) FinishPage();
            page = new Page(report.PageWidth, report.PageHeight, report.Dpi);
            pages.Add(page);
            pageHasBody = false;
            foreach (TopMarginBand band in report.Bands.OfType<TopMarginBand>())
            {
                PlaceFixed(band, 0);
            }
            y = report.Margins.Top;
            foreach (PageHeaderBand band in report.Bands.OfType<PageHeaderBand>())
            {
                y += PlaceFixed(band, y);
            }
        }

        private void FinishPage()
        {
            foreach (BottomMarginBand band in report.Bands.OfType<BottomMarginBand>())
            {
                PlaceFixed(band, Bottom);
            }
        }

        /// <summary>Places a band that belongs to the page (margins, page header) at the given height.</summary>
        private float PlaceFixed(Band band, float top)
        {
            float height;
            List<PageItem> items = RenderBand(band, current, out height);
            if (items == null) return 0;
            foreach (PageItem item in items)
            {
                Add(item, Left, top);
            }
            return height;
        }

        private void Add(PageItem item, float dx, float dy)
        {
            RectangleF b = item.Bounds;
            item.Bounds = new RectangleF(b.X + dx, b.Y + dy, b.Width, b.Height);
            page.Items.Add(item);
        }

        /// <summary>Prints one instance of a band: bindings, BeforePrint handlers, then the layout of its
        /// controls relative to the band's top left corner. Null when a handler cancelled the band.</summary>
        private List<PageItem> RenderBand(Band band, DataContext context, out float height)
        {
            height = 0;
            current = context;
            cancelled.Clear();
            foreach (XRControl control in Descendants(band))
            {
                ApplyBindings(control, context);
            }
            var args = new PrintEventArgs();
            band.OnBeforePrint(args);
            if (args.Cancel) return null;
            RaiseBeforePrint(band.Controls);
            var items = new List<PageItem>();
            RenderChildren(band, 0, 0, items);
            height = items.Select(i => i.Bounds.Bottom).DefaultIfEmpty(0).Max();
            height = Math.Max(height, band.HeightF);
            return items;
        }

        private void RaiseBeforePrint(IEnumerable<XRControl> controls)
        {
            foreach (XRControl control in controls)
            {
                var args = new PrintEventArgs();
                control.OnBeforePrint(args);
                if (args.Cancel)
                {
                    cancelled.Add(control);
                    continue;
                }
                RaiseBeforePrint(control.Children);
            }
        }

        internal bool Cancelled(XRControl control)
        {
            return cancelled.Contains(control);
        }

        internal void RenderChildren(XRControl parent, float x, float y, List<PageItem> items)
        {
            foreach (XRControl control in parent.Controls)
            {
                if (!cancelled.Contains(control)) control.Render(this, x, y, items);
            }
        }

        private static IEnumerable<XRControl> Descendants(XRControl control)
        {
            foreach (XRControl child in control.Children)
            {
                yield return child;
                foreach (XRControl grandChild in Descendants(child)) yield return grandChild;
            }
        }

        // ---------------------------------------------------------------- texts

        /// <summary>A text item in the box, less the control's padding; it grows to fit its text when
        /// <paramref name="canGrow"/>.</summary>
        internal PageItem TextItem(XRControl control, RectangleF box, string text, bool canGrow)
        {
            PaddingInfo p = control.Padding;
            float left = p.Scale(p.Left, Dpi), right = p.Scale(p.Right, Dpi), top = p.Scale(p.Top, Dpi), bottom = p.Scale(p.Bottom, Dpi);
            var inner = new RectangleF(box.X + left, box.Y + top, Math.Max(0, box.Width - left - right), Math.Max(0, box.Height - top - bottom));
            Font font = control.Font;
            float textHeight = MeasureHeight(text, font, inner.Width);
            if (canGrow && textHeight > inner.Height) inner.Height = textHeight;
            return new PageItem { Name = control.Name, Bounds = inner, Text = text, Font = font, Alignment = control.TextAlignment, TextHeight = textHeight };
        }

        /// <summary>Height in report units of the text wrapped to the width.</summary>
        internal float MeasureHeight(string text, Font font, float width)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            Graphics g = Measure();
            SizeF size = g.MeasureString(text, font, Math.Max(1, (int)Math.Ceiling(width * 72f / Dpi)));
            return size.Height * Dpi / 72f;
        }

        /// <summary>Width in report units of the text on one line.</summary>
        internal float MeasureWidth(string text, Font font)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            return Measure().MeasureString(text, font).Width * Dpi / 72f;
        }

        private static Graphics Measure()
        {
            if (measure == null)
            {
                measure = Graphics.FromImage(new Bitmap(1, 1));
                measure.PageUnit = GraphicsUnit.Point;
            }
            return measure;
        }

        /// <summary>Replaces each [field] of the text with the field's value in the current row; a name
        /// that is no field stays as written.</summary>
        internal string Expand(string text)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('[') < 0) return text;
            return Field.Replace(text, m =>
            {
                bool found;
                object value = Resolve(m.Groups[1].Value.Trim(), current, null, out found);
                return found ? Format(value, null) : m.Value;
            });
        }

        private static string Format(object value, string format)
        {
            if (value == DBNull.Value) value = null;
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
            try
            {
                return string.Format(CultureInfo.CurrentCulture, format, value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
            }
        }

        // ---------------------------------------------------------------- rich text

        internal void RenderRichText(XRRichText control, RichContent content, RectangleF box, List<PageItem> items)
        {
            if (!content.Grid)
            {
                // Rich content that is not a grid is printed as plain text in the control's own
                // font, with rows joined by line breaks and cells by spaces. XtraReports'
                // XRRichText prints the RTF with its own fonts, colors and paragraph formatting.
                string text = string.Join("\n", content.Rows.Select(r => string.Join(" ", r.Select(c => c.Text))));
                items.Add(TextItem(control, box, text, true));
                return;
            }
            Font baseFont = content.FontSize > 0 ? new Font(control.Font.FontFamily, content.FontSize) : control.Font;
            Font boldFont = new Font(baseFont, FontStyle.Bold);
            int columns = content.Rows.Max(r => r.Sum(c => c.Span));
            float cellPadding = 2f * Dpi / 100f;
            var widths = new float[columns];
            foreach (List<RichCell> row in content.Rows)
            {
                int col = 0;
                foreach (RichCell cell in row)
                {
                    if (cell.Span == 1)
                    {
                        widths[col] = Math.Max(widths[col], MeasureWidth(cell.Text, cell.Bold ? boldFont : baseFont) + 2 * cellPadding);
                    }
                    col += cell.Span;
                }
            }
            float total = widths.Sum();
            float scale = total > 0 ? box.Width / total : 1;
            float top = box.Y;
            foreach (List<RichCell> row in content.Rows)
            {
                var rowItems = new List<PageItem>();
                int col = 0;
                float left = box.X, height = 0;
                foreach (RichCell cell in row)
                {
                    float width = 0;
                    for (int i = col; i < col + cell.Span && i < columns; i++) width += widths[i] * scale;
                    Font font = cell.Bold ? boldFont : baseFont;
                    float textHeight = MeasureHeight(cell.Text, font, width - 2 * cellPadding);
                    height = Math.Max(height, textHeight + 2 * cellPadding);
                    rowItems.Add(new PageItem
                    {
                        Name = control.Name,
                        Bounds = new RectangleF(left, top, width, 0),
                        Text = cell.Text,
                        Font = font,
                        Alignment = cell.Align == 1 ? TextAlignment.MiddleCenter : cell.Align == 2 ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft,
                        TextHeight = textHeight,
                        Border = true
                    });
                    left += width;
                    col += cell.Span;
                }
                foreach (PageItem item in rowItems)
                {
                    item.Bounds = new RectangleF(item.Bounds.X, item.Bounds.Y, item.Bounds.Width, height);
                    items.Add(item);
                }
                top += height;
            }
        }

        // ---------------------------------------------------------------- data

        private static object Unwrap(object dataSource, ref string member)
        {
            while (dataSource is BindingSource)
            {
                var bs = (BindingSource)dataSource;
                if (string.IsNullOrEmpty(member)) member = bs.DataMember;
                dataSource = bs.DataSource;
            }
            return dataSource;
        }

        /// <summary>The rows of the member of the source: a DataSet's table (its first table when the member
        /// is empty), a table's rows, a list's items; a single null row when there is no source.</summary>
        private static IList<object> Rows(object dataSource, string member)
        {
            if (dataSource == null) return new object[] { null };
            var set = dataSource as DataSet;
            if (set != null)
            {
                DataTable table = null;
                if (string.IsNullOrEmpty(member))
                {
                    if (set.Tables.Count > 0) table = set.Tables[0];
                }
                else if (set.Tables.Contains(member.Split('.')[0]))
                {
                    table = set.Tables[member.Split('.')[0]];
                }
                return table == null ? new object[0] : TableRows(table);
            }
            if (dataSource is DataTable) return TableRows((DataTable)dataSource);
            if (dataSource is IListSource) dataSource = ((IListSource)dataSource).GetList();
            if (dataSource is IEnumerable && !(dataSource is string))
            {
                return ((IEnumerable)dataSource).Cast<object>().Select(o => o is DataRowView ? ((DataRowView)o).Row : o).ToList();
            }
            return new[] { dataSource };
        }

        private static IList<object> TableRows(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Cast<object>().ToList();
        }

        /// <summary>The rows of a detail report for a master row: none given, it prints once; a relation of an
        /// enclosing row (or a related table) gives the child rows; otherwise every row of the member.</summary>
        private IList<object> DetailRows(DetailReportBand band, DataContext master)
        {
            if (string.IsNullOrEmpty(band.DataMember)) return new object[] { null };
            string member = band.DataMember;
            string last = member.Substring(member.LastIndexOf('.') + 1);
            for (DataContext c = master; c != null; c = c.Parent)
            {
                var row = c.Row as DataRow;
                if (row != null)
                {
                    DataRelation relation = row.Table.ChildRelations[last]
                        ?? row.Table.ChildRelations.Cast<DataRelation>().FirstOrDefault(r => string.Equals(r.ChildTable.TableName, last, StringComparison.OrdinalIgnoreCase));
                    if (relation != null) return row.GetChildRows(relation).Cast<object>().ToList();
                }
                else if (c.Row != null)
                {
                    PropertyDescriptor property = TypeDescriptor.GetProperties(c.Row)[last];
                    if (property != null && property.GetValue(c.Row) is IEnumerable) return Rows(property.GetValue(c.Row), null);
                }
            }
            return Rows(source, member);
        }

        private void ApplyBindings(XRControl control, DataContext context)
        {
            foreach (XRBinding binding in control.DataBindings)
            {
                bool found;
                object value = Resolve(binding.DataMember, context, binding.DataSource, out found);
                if (!found) continue;
                if (binding.PropertyName == "Text")
                {
                    control.Text = Format(value, binding.FormatString);
                }
                else if (binding.PropertyName == "Image" && control is XRPictureBox)
                {
                    ((XRPictureBox)control).Image = ToImage(value);
                }
                else
                {
                    var property = control.GetType().GetProperty(binding.PropertyName);
                    if (property == null || !property.CanWrite) continue;
                    if (property.PropertyType == typeof(string)) property.SetValue(control, Format(value, binding.FormatString), null);
                    else if (value != null && value != DBNull.Value) property.SetValue(control, Convert.ChangeType(value, property.PropertyType, CultureInfo.CurrentCulture), null);
                }
            }
        }

        private static Image ToImage(object value)
        {
            if (value is Image) return (Image)value;
            var bytes = value as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            try
            {
                return Image.FromStream(new MemoryStream(bytes));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>The value of a field path such as "cheque.valor" for the row being printed: a column of
        /// the row (or of a row it encloses in), the row its relations lead to in the named table, or else that
        /// table's first row.</summary>
        private object Resolve(string path, DataContext context, object bindingSource, out bool found)
        {
            found = true;
            object value;
            string[] parts = path.Split('.');
            if (bindingSource == null)
            {
                for (DataContext c = context; c != null; c = c.Parent)
                {
                    var row = c.Row as DataRow;
                    if (row != null)
                    {
                        if (parts.Length == 1 && row.Table.Columns.Contains(parts[0])) return row[parts[0]];
                        if (parts.Length > 1 && string.Equals(parts[0], row.Table.TableName, StringComparison.OrdinalIgnoreCase) && OnRow(row, parts, 1, out value)) return value;
                    }
                    else if (c.Row != null)
                    {
                        if (OnObject(c.Row, parts, 0, out value) || OnObject(c.Row, parts, 1, out value)) return value;
                    }
                }
            }
            string member = null;
            DataSet set = Unwrap(bindingSource, ref member) as DataSet ?? source as DataSet;
            for (DataContext c = context; set == null && c != null; c = c.Parent)
            {
                if (c.Row is DataRow) set = ((DataRow)c.Row).Table.DataSet;
            }
            if (set != null && parts.Length > 1 && set.Tables.Contains(parts[0]))
            {
                DataTable table = set.Tables[parts[0]];
                for (DataContext c = context; bindingSource == null && c != null; c = c.Parent)
                {
                    var row = c.Row as DataRow;
                    if (row == null || row.Table.DataSet != set) continue;
                    DataRow related = Related(row, table);
                    if (related != null && OnRow(related, parts, 1, out value)) return value;
                }
                DataRow first = table.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted);
                if (first != null && OnRow(first, parts, 1, out value)) return value;
                if (first == null && parts.Length == 2 && table.Columns.Contains(parts[1])) return DBNull.Value;
            }
            found = false;
            return null;
        }

        /// <summary>Follows relation names from the row to the last part, a column.</summary>
        private static bool OnRow(DataRow row, string[] parts, int index, out object value)
        {
            value = null;
            for (int i = index; i < parts.Length - 1 && row != null; i++)
            {
                DataRelation child = row.Table.ChildRelations[parts[i]];
                DataRelation parent = row.Table.ParentRelations[parts[i]];
                if (child != null) row = row.GetChildRows(child).FirstOrDefault();
                else if (parent != null) row = row.GetParentRow(parent);
                else return false;
            }
            if (row == null || !row.Table.Columns.Contains(parts[parts.Length - 1])) return false;
            value = row[parts[parts.Length - 1]];
            return true;
        }

        private static bool OnObject(object item, string[] parts, int index, out object value)
        {
            value = null;
            if (index >= parts.Length) return false;
            for (int i = index; i < parts.Length; i++)
            {
                if (item == null) return i > index;
                PropertyDescriptor property = TypeDescriptor.GetProperties(item)[parts[i]];
                if (property == null) return false;
                item = property.GetValue(item);
            }
            value = item;
            return true;
        }

        /// <summary>The first row of the table that the relations of the DataSet lead to from the row.</summary>
        private static DataRow Related(DataRow start, DataTable table)
        {
            var seen = new HashSet<DataTable> { start.Table };
            var queue = new Queue<DataRow>();
            queue.Enqueue(start);
            while (queue.Count > 0)
            {
                DataRow row = queue.Dequeue();
                foreach (DataRelation relation in row.Table.ChildRelations)
                {
                    DataRow child = row.GetChildRows(relation).FirstOrDefault();
                    if (child == null || !seen.Add(relation.ChildTable)) continue;
                    if (relation.ChildTable == table) return child;
                    queue.Enqueue(child);
                }
                foreach (DataRelation relation in row.Table.ParentRelations)
                {
                    DataRow parent = row.GetParentRow(relation);
                    if (parent == null || !seen.Add(relation.ParentTable)) continue;
                    if (relation.ParentTable == table) return parent;
                    queue.Enqueue(parent);
                }
            }
            return null;
        }
    }
}
