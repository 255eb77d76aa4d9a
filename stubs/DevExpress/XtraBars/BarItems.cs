// Stand-in for DevExpress (not served by any registry): bar items. Each item is shown as tool strip items wherever a
// ribbon group or status bar links it; clicking raises ItemClick, and Caption/Enabled/Visible/Glyph changes show at once.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        internal BarItem Item { get; }
        internal BarItemLink Link { get; }
    }

    public class BarItemImageOptions
    {
        private readonly BarItem owner;
        private Image image, largeImage;
        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }
        public Image Image { get { return image; } set { image = value; owner.Update(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; owner.Update(); } }
    }

    public abstract class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true, visible = true;
        private Image glyph, largeGlyph;
        // The tool strip items currently showing this item.
        private readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        protected BarItem() { ImageOptions = new BarItemImageOptions(this); }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public bool Visible { get { return visible; } set { visible = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Update(); } }
        public BarItemImageOptions ImageOptions { get; }

        public event ItemClickEventHandler ItemClick;

        internal Image ShownImage { get { return glyph ?? ImageOptions.Image ?? largeGlyph ?? ImageOptions.LargeImage; } }

        internal void OnItemClick(BarItemLink link) { ItemClick?.Invoke(this, new ItemClickEventArgs(this, link)); }

        // The tool strip items that show this item for one link.
        internal IEnumerable<ToolStripItem> CreateToolStripItems(BarItemLink link, bool inMenu = false)
        {
            List<ToolStripItem> made = new List<ToolStripItem>(Create(link, inMenu));
            shown.AddRange(made);
            Update();
            return made;
        }

        internal abstract IEnumerable<ToolStripItem> Create(BarItemLink link, bool inMenu);

        internal void Update()
        {
            shown.RemoveAll(t => t.IsDisposed);
            foreach (ToolStripItem t in shown)
            {
                t.Enabled = enabled;
                t.Visible = visible;
                UpdateShown(t);
            }
        }

        internal virtual void UpdateShown(ToolStripItem t)
        {
            if (t is ToolStripButton || t is ToolStripDropDownButton || t is ToolStripMenuItem || t is ToolStripStatusLabel)
            {
                t.Text = caption;
                t.Image = ShownImage;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }

        internal override IEnumerable<ToolStripItem> Create(BarItemLink link, bool inMenu)
        {
            ToolStripItem b = inMenu ? (ToolStripItem)new ToolStripMenuItem()
                : new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText, ImageScaling = ToolStripItemImageScaling.None };
            b.Name = Name;
            b.Click += (s, e) => OnItemClick(link);
            return new ToolStripItem[] { b };
        }
    }

    public class BarStaticItem : BarItem
    {
        private StringAlignment textAlignment;

        public BarStaticItem() { }
        public StringAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; Update(); } }

        internal override IEnumerable<ToolStripItem> Create(BarItemLink link, bool inMenu)
        {
            return new ToolStripItem[] { new ToolStripStatusLabel { Name = Name } };
        }
    }

    public class BarToggleSwitchItem : BarItem
    {
        private bool isChecked;

        public BarToggleSwitchItem() { }

        public bool Checked { get { return isChecked; } set { isChecked = value; Update(); } }

        internal override IEnumerable<ToolStripItem> Create(BarItemLink link, bool inMenu)
        {
            ToolStripButton b = new ToolStripButton { Name = Name, CheckOnClick = true };
            b.CheckedChanged += (s, e) => { if (isChecked != b.Checked) { isChecked = b.Checked; Update(); } };
            b.Click += (s, e) => OnItemClick(link);
            return new ToolStripItem[] { b };
        }

        internal override void UpdateShown(ToolStripItem t)
        {
            ToolStripButton b = (ToolStripButton)t;
            b.Text = (isChecked ? "[X] " : "[  ] ") + Caption;
            b.Checked = isChecked;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (LinkPersistInfo l in links) Add(l); }
    }

    // A drop-down button whose menu holds the linked items.
    public class BarSubItem : BarItem
    {
        public BarSubItem() { }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        internal override IEnumerable<ToolStripItem> Create(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownButton d = new ToolStripDropDownButton { Name = Name, TextImageRelation = TextImageRelation.ImageAboveText, ImageScaling = ToolStripItemImageScaling.None };
            foreach (LinkPersistInfo info in LinksPersistInfo)
                d.DropDownItems.AddRange(new List<ToolStripItem>(info.Item.CreateToolStripItems(new BarItemLink(info.Item), true)).ToArray());
            return new ToolStripItem[] { d };
        }
    }

    // An editor on a bar: a progress bar or a text box (by the repository item in Edit), with the caption before it.
    public class BarEditItem : BarItem
    {
        private object editValue;
        private int editWidth = 100;
        private bool settingValue;
        private int updating;

        public BarEditItem() { }

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get { return editWidth; } set { editWidth = value; Update(); } }
        public int Width { get { return editWidth; } set { EditWidth = value; } }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; if (updating == 0) Update(); }
        }

        // Between BeginUpdate and EndUpdate a new EditValue is kept but not shown.
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; if (updating == 0) Update(); }

        internal override IEnumerable<ToolStripItem> Create(BarItemLink link, bool inMenu)
        {
            List<ToolStripItem> items = new List<ToolStripItem>();
            if (Caption != "") items.Add(new ToolStripLabel(Caption));
            if (Edit is RepositoryItemProgressBar p)
                items.Add(new ToolStripProgressBar { Name = Name, Minimum = p.Minimum, Maximum = p.Maximum, Step = p.Step });
            else
            {
                // A spin editor takes a whole number; any other editor keeps the text.
                ToolStripTextBox t = new ToolStripTextBox { Name = Name };
                t.TextChanged += (s, e) =>
                {
                    if (settingValue) return;
                    editValue = Edit is RepositoryItemSpinEdit && int.TryParse(t.Text, out int n) ? (object)n : t.Text;
                };
                items.Add(t);
            }
            return items;
        }

        internal override void UpdateShown(ToolStripItem t)
        {
            settingValue = true;
            if (t is ToolStripLabel l && !(t is ToolStripStatusLabel)) l.Text = Caption;
            else
            {
                t.Width = editWidth;
                t.AutoSize = false;
                if (t is ToolStripProgressBar p)
                    p.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, editValue == null ? p.Minimum : Convert.ToInt32(editValue)));
                else if (t is ToolStripTextBox tb)
                    tb.Text = Convert.ToString(editValue);
            }
            settingValue = false;
        }
    }

    // One appearance of an item in a group or status bar.
    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            Add(link);
            return link;
        }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
    }
}
