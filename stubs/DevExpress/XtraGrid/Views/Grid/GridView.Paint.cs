// Stand-in for DevExpress XtraGrid (DevExpress is not served by any registry): what the GridView draws itself
// (progress cells, the new-item row's hint) and the pages of its print preview. Own code written from the Nómina sources.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        internal void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = Dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            RepositoryItemProgressBar bar = c == null ? null : c.ColumnEdit as RepositoryItemProgressBar;
            if (bar == null) return;
            double value = 0;
            object raw = GetRowCellValue(HandleOfIndex(e.RowIndex), c.FieldName);
            if (raw is IConvertible) try { value = Convert.ToDouble(raw); } catch (FormatException) { }
            double part = Math.Max(0, Math.Min(1, (value - bar.Minimum) / Math.Max(1, bar.Maximum - bar.Minimum)));
            Rectangle r = e.CellBounds;
            using (Brush back = new SolidBrush(e.CellStyle.BackColor)) e.Graphics.FillRectangle(back, r);
            Rectangle inner = Rectangle.Inflate(r, -3, -3);
            e.Graphics.FillRectangle(Brushes.SteelBlue, inner.X, inner.Y, (int)(inner.Width * part), inner.Height);
            e.Graphics.DrawRectangle(Pens.Gray, inner);
            // DevExpress's progress bar draws no text unless its ShowTitle option is turned on,
            // and then it shows a percentage. This stub always writes the raw cell value over the
            // bar.
            TextRenderer.DrawText(e.Graphics, Convert.ToString(raw), e.CellStyle.Font, inner, e.CellStyle.ForeColor);
            e.Handled = true;
        }

        internal void PaintNewRowHint(DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex != NewRowIndex || pendingNew != null) return;
            if (Dgv.IsCurrentCellInEditMode && Dgv.CurrentCell.RowIndex == e.RowIndex) return;
            Rectangle r = new Rectangle(e.RowBounds.X + Dgv.RowHeadersWidth + 4, e.RowBounds.Y, Math.Max(0, e.RowBounds.Width - Dgv.RowHeadersWidth - 4), e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, "Haga clic aquí para agregar un registro", Dgv.Font, r, Color.Gray, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        internal override void ShowPreview()
        {
            if (Dgv != null && Dgv.IsCurrentCellInEditMode) Dgv.EndEdit();
            Form form = grid == null ? null : grid.FindForm();
            string title = form != null && !string.IsNullOrEmpty(form.Text) ? form.Text : Name;
            new PrintTool(() => BuildPages(title), title).ShowPreview();
        }

        /// <summary>The rows as landscape letter pages (hundredths of an inch): a title, the captions on each page, the cells.</summary>
        private IList<Page> BuildPages(string title)
        {
            const float dpi = 100f, width = 1100f, height = 850f, margin = 50f;
            Font font = new Font("Arial", 8f);
            Font bold = new Font("Arial", 8f, FontStyle.Bold);
            Font big = new Font("Arial", 11f, FontStyle.Bold);
            List<GridColumn> columns = VisibleColumns();
            float total = columns.Sum(c => Math.Max(8, c.Width) * dpi / 96f);
            float scale = total <= 0 ? 1f : (OptionsView.ColumnAutoWidth || total > width - 2 * margin ? (width - 2 * margin) / total : 1f);
            float rowHeight = columns.Any(c => KindOf(c) == CellKind.Image) ? 60f : 20f;
            List<Page> pages = new List<Page>();
            Page page = null;
            float y = 0;
            Action newPage = () =>
            {
                page = new Page(width, height, dpi);
                pages.Add(page);
                y = margin;
                if (pages.Count == 1)
                {
                    page.Items.Add(new PageItem { Name = "title", Bounds = new RectangleF(margin, y, width - 2 * margin, 30), Text = title, Font = big, Alignment = TextAlignment.MiddleLeft });
                    y += 40;
                }
                float hx = margin;
                foreach (GridColumn c in columns)
                {
                    float w = Math.Max(8, c.Width) * dpi / 96f * scale;
                    page.Items.Add(new PageItem { Name = c.Name, Bounds = new RectangleF(hx, y, w, 20), Text = c.Caption, Font = bold, Alignment = TextAlignment.MiddleCenter, Border = true });
                    hx += w;
                }
                y += 20;
            };
            newPage();
            for (int handle = 0; handle < DataCount; handle++)
            {
                if (y + rowHeight > height - margin) newPage();
                object item = GetItem(handle);
                float x = margin;
                foreach (GridColumn c in columns)
                {
                    float w = Math.Max(8, c.Width) * dpi / 96f * scale;
                    object value = item == null ? null : GetValue(item, c.FieldName);
                    PageItem cell = new PageItem { Name = c.Name, Bounds = new RectangleF(x, y, w, rowHeight), Font = font, Border = true, Alignment = TextAlignment.MiddleLeft };
                    CellKind kind = KindOf(c);
                    if (kind == CellKind.Image) cell.Image = ToImage(value);
                    else if (kind == CellKind.Check) cell.Text = ToBool(value) ? "X" : "";
                    else cell.Text = " " + DisplayText(c, value) + " ";
                    if (kind == CellKind.Check) cell.Alignment = TextAlignment.MiddleCenter;
                    else if (kind == CellKind.Text && value != null && IsNumber(value.GetType()) && !(c.ColumnEdit is RepositoryItemLookUpEditBase))
                        cell.Alignment = TextAlignment.MiddleRight;
                    page.Items.Add(cell);
                    x += w;
                }
                y += rowHeight;
            }
            return pages;
        }
    }
}
