// Stand-in for DevExpress XtraPrinting (DevExpress is not served by any registry): own code written from the
// Nómina report sources. A page of a created document: the texts, lines and images laid out on it.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraPrinting
{
    /// <summary>One page of a created document. Sizes and positions are in report units (Dpi units per inch).</summary>
    public class Page
    {
        public Page(float width, float height, float dpi)
        {
            Width = width;
            Height = height;
            Dpi = dpi;
            Items = new List<PageItem>();
        }

        public float Width { get; private set; }
        public float Height { get; private set; }
        public float Dpi { get; private set; }
        public List<PageItem> Items { get; private set; }

        /// <summary>The texts of the page, one item a line, in the order they were laid out.</summary>
        public string Text
        {
            get { return string.Join("\n", Items.Where(i => !string.IsNullOrEmpty(i.Text)).Select(i => i.Text)); }
        }
    }

    /// <summary>A text, image or line placed on a page.</summary>
    public class PageItem
    {
        /// <summary>Name of the report control that produced the item.</summary>
        public string Name { get; set; }
        public RectangleF Bounds { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public TextAlignment Alignment { get; set; }
        public Image Image { get; set; }
        /// <summary>A horizontal line across the middle of Bounds.</summary>
        public bool Line { get; set; }
        /// <summary>A frame drawn around Bounds (cells of a rich-text table).</summary>
        public bool Border { get; set; }
        /// <summary>Height of the wrapped text, for the vertical alignment.</summary>
        public float TextHeight { get; set; }

        internal int HorizontalIndex { get { return (int)Alignment % 3; } }
        internal int VerticalIndex { get { return (int)Alignment / 3; } }

        public override string ToString()
        {
            return Name + " " + Bounds + " " + Text;
        }
    }
}
