// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry): own code written from the
// Nómina report sources, only the members they use. XRControl is the base of bands and report controls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        private Font font;
        private TextAlignment? textAlignment;
        private string text = "";

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            StylePriority = new StylePriority();
            Padding = new PaddingInfo(2, 2, 0, 0, 100f);
        }

        public string Name { get; set; }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public float Dpi { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public StylePriority StylePriority { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public XRControlCollection Controls { get; private set; }

        /// <summary>The control or band that holds this one.</summary>
        public XRControl Parent { get; internal set; }

        /// <summary>Font of the control, or else of its parent, its report, or Times New Roman 9.75.</summary>
        public Font Font
        {
            get
            {
                if (font != null) return font;
                if (Parent != null) return Parent.Font;
                return Report != null ? Report.Font : XtraReport.DefaultFont;
            }
            set { font = value; }
        }

        public TextAlignment TextAlignment
        {
            get
            {
                if (textAlignment.HasValue) return textAlignment.Value;
                return Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft;
            }
            set { textAlignment = value; }
        }

        /// <summary>The font and alignment set on this control itself (null when inherited).</summary>
        internal Font OwnFont
        {
            get { return font; }
        }

        internal TextAlignment? OwnTextAlignment
        {
            get { return textAlignment; }
        }

        public virtual XtraReport Report
        {
            get { return Parent != null ? Parent.Report : null; }
        }

        public event PrintEventHandler BeforePrint;

        protected internal virtual void OnBeforePrint(PrintEventArgs e)
        {
            BeforePrint?.Invoke(this, e);
        }

        /// <summary>The controls inside this one (rows of a table, cells of a row).</summary>
        internal virtual IEnumerable<XRControl> Children
        {
            get { return Controls; }
        }

        internal RectangleF Bounds(float x, float y)
        {
            return new RectangleF(x + LocationFloat.X, y + LocationFloat.Y, SizeF.Width, SizeF.Height);
        }

        /// <summary>Lays the printed control out with its top left corner of the parent at (x, y).</summary>
        internal virtual void Render(DocumentBuilder builder, float x, float y, List<PageItem> items)
        {
            builder.RenderChildren(this, x + LocationFloat.X, y + LocationFloat.Y, items);
        }
    }

    public class StylePriority
    {
        public StylePriority()
        {
            UseFont = UsePadding = UseTextAlignment = true;
        }

        public bool UseFont { get; set; }
        public bool UsePadding { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    public enum HorizontalAnchorStyles
    {
        None, Left, Right, Both
    }

    /// <summary>Collection that makes its owner the parent of every item added.</summary>
    public class XRCollection<T> : Collection<T> where T : XRControl
    {
        private readonly XRControl owner;

        internal XRCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }
    }

    public class XRControlCollection : XRCollection<XRControl>
    {
        internal XRControlCollection(XRControl owner) : base(owner) { }
    }
}
