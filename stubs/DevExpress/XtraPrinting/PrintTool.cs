// Stand-in for DevExpress XtraPrinting (DevExpress is not served by any registry): own code written from the
// Nómina sources. PrintTool shows the pages of a created document in a preview window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintTool
    {
        private readonly Func<IList<Page>> pages;
        private readonly string title;

        /// <summary>
        /// This stub builds the tool from a function that makes the pages and a window title,
        /// whereas a DevExpress PrintTool is built from a printing system.
        /// </summary>
        protected internal PrintTool(Func<IList<Page>> pages, string title)
        {
            this.pages = pages;
            this.title = title;
        }

        /// <summary>The preview window last opened by this tool.</summary>
        public Form PreviewForm { get; private set; }

        public void ShowPreview()
        {
            PreviewForm = new PreviewWindow(title, pages());
            PreviewForm.Show();
        }

        public void ShowPreviewDialog()
        {
            using (PreviewForm = new PreviewWindow(title, pages()))
            {
                PreviewForm.ShowDialog();
            }
        }
    }

    /// <summary>A window listing the pages one under the other.</summary>
    internal class PreviewWindow : Form
    {
        public PreviewWindow(string title, IList<Page> pages)
        {
            Text = title + " - " + pages.Count + (pages.Count == 1 ? " página" : " páginas");
            int width = pages.Count > 0 ? (int)(pages[0].Width * 96f / pages[0].Dpi) + 60 : 900;
            Size = new Size(Math.Min(width, Screen.PrimaryScreen.WorkingArea.Width), Math.Min(900, Screen.PrimaryScreen.WorkingArea.Height));
            StartPosition = FormStartPosition.CenterScreen;
            var panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
            int y = 12;
            foreach (Page page in pages)
            {
                var view = new PageView(page);
                view.Location = new Point(12, y);
                panel.Controls.Add(view);
                y += view.Height + 12;
            }
            Controls.Add(panel);
        }
    }

    internal class PageView : Control
    {
        private readonly Page page;
        /// <summary>
        /// Zoom is fixed at 1 in this stub, and the window only lists the pages for scrolling,
        /// without the print, export and zoom commands that the DevExpress preview form offers.
        /// </summary>
        private const float Zoom = 1f;

        public PageView(Page page)
        {
            this.page = page;
            // The page's texts, so a test can read what a preview shows.
            Text = page.Text;
            DoubleBuffered = true;
            BackColor = Color.White;
            Size = new Size((int)(page.Width * Zoom * 96f / page.Dpi), (int)(page.Height * Zoom * 96f / page.Dpi));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, page, Zoom * e.Graphics.DpiX / page.Dpi, Zoom);
        }

        /// <summary>Draws the page; <paramref name="scale"/> is pixels per report unit, <paramref name="zoom"/> scales the fonts.</summary>
        internal static void Draw(Graphics g, Page page, float scale, float zoom)
        {
            foreach (PageItem item in page.Items)
            {
                RectangleF r = new RectangleF(item.Bounds.X * scale, item.Bounds.Y * scale, item.Bounds.Width * scale, item.Bounds.Height * scale);
                if (item.Line)
                {
                    g.DrawLine(Pens.Black, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
                }
                if (item.Border)
                {
                    g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                }
                if (item.Image != null)
                {
                    g.DrawImage(item.Image, r);
                }
                if (!string.IsNullOrEmpty(item.Text) && item.Font != null)
                {
                    using (var font = new Font(item.Font.FontFamily, item.Font.SizeInPoints * zoom, item.Font.Style, GraphicsUnit.Point))
                    using (var format = new StringFormat(StringFormatFlags.NoClip))
                    {
                        format.Alignment = (StringAlignment)item.HorizontalIndex;
                        format.LineAlignment = (StringAlignment)item.VerticalIndex;
                        g.DrawString(item.Text, font, Brushes.Black, r, format);
                    }
                }
            }
        }
    }
}
