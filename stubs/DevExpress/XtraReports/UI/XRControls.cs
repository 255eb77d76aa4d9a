// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry): own code written from the
// Nómina report sources, only the members they use. The report controls and how each is laid out.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A text; it grows downwards when its text needs more lines than its height holds.</summary>
    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }

        internal override void Render(DocumentBuilder builder, float x, float y, List<PageItem> items)
        {
            items.Add(builder.TextItem(this, Bounds(x, y), builder.Expand(Text), true));
        }
    }

    /// <summary>A horizontal line across the middle of its box.</summary>
    public class XRLine : XRControl
    {
        internal override void Render(DocumentBuilder builder, float x, float y, List<PageItem> items)
        {
            items.Add(new PageItem { Name = Name, Bounds = Bounds(x, y), Line = true });
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }

        internal override void Render(DocumentBuilder builder, float x, float y, List<PageItem> items)
        {
            if (Image == null) return;
            RectangleF box = Bounds(x, y);
            float dpi = builder.Dpi;
            float w = Image.Width * dpi / (Image.HorizontalResolution > 0 ? Image.HorizontalResolution : 96f);
            float h = Image.Height * dpi / (Image.VerticalResolution > 0 ? Image.VerticalResolution : 96f);
            // Modes other than StretchImage and ZoomImage all print at natural size, clipped to
            // the box from its top-left corner, and a zoomed image also sits at the top-left.
            // DevExpress centres a zoomed image in the box and has further modes, such as
            // CenterImage and Squeeze, that this stub does not lay out.
            if (Sizing == ImageSizeMode.StretchImage)
            {
                w = box.Width;
                h = box.Height;
            }
            else if (Sizing == ImageSizeMode.ZoomImage)
            {
                float k = Math.Min(box.Width / w, box.Height / h);
                w *= k;
                h *= k;
            }
            else
            {
                w = Math.Min(w, box.Width);
                h = Math.Min(h, box.Height);
            }
            items.Add(new PageItem { Name = Name, Bounds = new RectangleF(box.X, box.Y, w, h), Image = Image });
        }
    }

    /// <summary>Rich text given as RTF or as HTML; an HTML table prints as a grid of framed cells.</summary>
    public class XRRichText : XRControl, ISupportInitialize
    {
        private string html;
        private string rtf;

        public HorizontalAnchorStyles AnchorHorizontal { get; set; }

        public string Html
        {
            get { return html; }
            set { html = value; rtf = null; }
        }

        public string SerializableRtfString
        {
            get { return rtf; }
            set { rtf = value; html = null; }
        }

        /// <summary>The plain text of the content.</summary>
        public override string Text
        {
            get { return string.Join("\n", RichContent.Parse(html, rtf).Rows.Select(r => string.Join("\t", r.Select(c => c.Text)))); }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal override void Render(DocumentBuilder builder, float x, float y, List<PageItem> items)
        {
            builder.RenderRichText(this, RichContent.Parse(html, rtf), Bounds(x, y), items);
        }
    }

    /// <summary>A table: its rows share its height by weight, and a row's cells share its width by weight.</summary>
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; private set; }

        internal override IEnumerable<XRControl> Children
        {
            get { return Rows; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal override void Render(DocumentBuilder builder, float x, float y, List<PageItem> items)
        {
            RectangleF box = Bounds(x, y);
            double rowWeights = Rows.Sum(r => Weight(r.Weight));
            float top = box.Y;
            foreach (XRTableRow row in Rows)
            {
                float height = (float)(box.Height * Weight(row.Weight) / rowWeights);
                if (!builder.Cancelled(row))
                {
                    double cellWeights = row.Cells.Sum(c => Weight(c.Weight));
                    float left = box.X;
                    foreach (XRTableCell cell in row.Cells)
                    {
                        float width = (float)(box.Width * Weight(cell.Weight) / cellWeights);
                        if (!builder.Cancelled(cell))
                        {
                            items.Add(builder.TextItem(cell, new RectangleF(left, top, width, height), builder.Expand(cell.Text), false));
                        }
                        left += width;
                    }
                }
                top += height;
            }
        }

        private static double Weight(double weight)
        {
            return weight > 0 ? weight : 1;
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get; private set; }
        public double Weight { get; set; }

        internal override IEnumerable<XRControl> Children
        {
            get { return Cells; }
        }
    }

    public class XRTableCell : XRControl
    {
        public double Weight { get; set; }
    }

    public class XRTableRowCollection : XRCollection<XRTableRow>
    {
        internal XRTableRowCollection(XRControl owner) : base(owner) { }
    }

    public class XRTableCellCollection : XRCollection<XRTableCell>
    {
        internal XRTableCellCollection(XRControl owner) : base(owner) { }
    }
}
