// Stand-in for DevExpress (not served by any registry): the ribbon is a tool strip docked at the top showing, page by
// page and group by group, the linked bar items as buttons; the status bar is a status strip at the bottom.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, TabletOfficeEx, OfficeUniversal }

    // The ribbon's built-in collapse button: an item with nothing to show here.
    public class RibbonExpandCollapseItem : BarItem
    {
        internal override IEnumerable<ToolStripItem> Create(BarItemLink link, bool inMenu) { return new ToolStripItem[0]; }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { }
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup g in groups) Add(g); }
    }

    public class RibbonPage : Component
    {
        public RibbonPage() { }
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage p in pages) Add(p); }
    }

    internal static class Strips
    {
        // Replaces a strip's items with those of the given links.
        internal static void Fill(ToolStrip strip, IEnumerable<ToolStripItem> items)
        {
            List<ToolStripItem> old = new List<ToolStripItem>();
            foreach (ToolStripItem t in strip.Items) old.Add(t);
            strip.Items.Clear();
            foreach (ToolStripItem t in old) t.Dispose();
            foreach (ToolStripItem t in items) strip.Items.Add(t);
        }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
        private bool built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(strip);
        }

        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem();
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// RibbonStyle and ShowApplicationButton are only stored and change nothing shown in this
        /// stub, while in DevExpress they set the ribbon's look and whether the application button
        /// appears.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public void BeginInit() { }
        /// <summary>
        /// Pages, groups and links are read into the strip only here and on first creation, so ones
        /// added afterwards are not shown, unlike the DevExpress ribbon, which updates as its pages
        /// change.
        /// </summary>
        public void EndInit() { Build(); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!built) Build();
        }

        // Page caption, then each group's items followed by the group caption, separated.
        private void Build()
        {
            built = true;
            List<ToolStripItem> items = new List<ToolStripItem>();
            foreach (RibbonPage page in Pages)
            {
                items.Add(new ToolStripLabel(page.Text) { Font = new Font(Font, FontStyle.Bold) });
                foreach (RibbonPageGroup group in page.Groups)
                {
                    items.Add(new ToolStripSeparator());
                    foreach (BarItemLink link in group.ItemLinks) items.AddRange(link.Item.CreateToolStripItems(link));
                    items.Add(new ToolStripLabel(group.Text) { ForeColor = SystemColors.GrayText });
                }
            }
            Strips.Fill(strip, items);
            Height = strip.PreferredSize.Height;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, built ? strip.PreferredSize.Height : height, specified);
        }
    }

    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(strip);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            List<ToolStripItem> items = new List<ToolStripItem>();
            foreach (BarItemLink link in ItemLinks) items.AddRange(link.Item.CreateToolStripItems(link));
            Strips.Fill(strip, items);
        }
    }
}
