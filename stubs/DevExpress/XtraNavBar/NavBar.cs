// Stand-in for DevExpress (not served by any registry): the navigation bar is a panel that lists each group's caption
// and, under an expanded group, one flat button per item link (image and caption); clicking a button raises the item's
// LinkClicked, and the item's Caption/Enabled/Visible show on its buttons at once.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { Default, ExplorerBar, NavigationPane, SideBar }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        internal NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        /// <summary>
        /// Link is internal in this stub, while DevExpress exposes it publicly, so a handler
        /// outside this assembly cannot reach the clicked link.
        /// </summary>
        internal NavBarItemLink Link { get; }
    }

    public class NavBarImageOptions
    {
        private readonly NavBarItem owner;
        internal NavBarImageOptions(NavBarItem owner) { this.owner = owner; }
        public Image SmallImage { get { return owner.SmallImage; } set { owner.SmallImage = value; } }
    }

    public class NavBarItem : Component
    {
        private string caption = "";
        private bool enabled = true, visible = true;
        private Image smallImage;
        private SuperToolTip superTip;
        private readonly List<Button> buttons = new List<Button>();

        public NavBarItem() { ImageOptions = new NavBarImageOptions(this); }

        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        // Hiding an item removes its buttons from the bar, which then closes the gap.
        public bool Visible { get { return visible; } set { visible = value; Update(); } }
        public Image SmallImage { get { return smallImage; } set { smallImage = value; Update(); } }
        public NavBarImageOptions ImageOptions { get; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; Update(); } }

        public event NavBarLinkEventHandler LinkClicked;

        internal Button CreateButton(NavBarItemLink link, ToolTip tip)
        {
            Button b = new Button
            {
                FlatStyle = FlatStyle.Flat,
                TextAlign = ContentAlignment.MiddleLeft,
                ImageAlign = ContentAlignment.MiddleLeft,
                TextImageRelation = TextImageRelation.ImageBeforeText,
                Height = 26,
                Name = Name,
                Tag = tip
            };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
            buttons.Add(b);
            b.Disposed += (s, e) => buttons.Remove(b);
            UpdateButton(b);
            return b;
        }

        private void Update()
        {
            foreach (Button b in buttons.ToArray()) UpdateButton(b);
        }

        private void UpdateButton(Button b)
        {
            b.Text = caption;
            b.Image = smallImage;
            b.Enabled = enabled;
            b.Visible = visible;
            ((ToolTip)b.Tag).SetToolTip(b, superTip == null ? null : superTip.ToText());
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        internal NavBarGroup Group;

        public void AddRange(NavBarItemLink[] links) { foreach (NavBarItemLink l in links) Add(l); }

        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, NavBarItemLink item) { base.InsertItem(index, item); Group?.Changed(); }
    }

    public class NavBarGroup : Component
    {
        private string caption = "";
        private bool expanded = true;
        internal NavBarControl NavBar;

        public NavBarGroup() { ItemLinks.Group = this; }

        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; Changed(); } }
        public NavLinkCollection ItemLinks { get; } = new NavLinkCollection();

        internal void Changed() { NavBar?.Build(); }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        internal NavBarControl NavBar;

        public void AddRange(NavBarGroup[] groups) { foreach (NavBarGroup g in groups) Add(g); }

        /// <summary>
        /// Only adding a group or link rebuilds the bar in this stub; removing or replacing one
        /// leaves the shown headers and buttons as they were until the next Build, unlike
        /// DevExpress, which updates the bar on any collection change.
        /// </summary>
        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            item.NavBar = NavBar;
            NavBar.Build();
        }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        public void AddRange(NavBarItem[] items) { foreach (NavBarItem i in items) Add(i); }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true
        };
        private readonly ToolTip tip = new ToolTip();
        private bool initializing;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection { NavBar = this };
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(flow);
            flow.SizeChanged += (s, e) => FitWidths();
        }

        /// <summary>
        /// ActiveGroup is only stored in this stub and changes nothing shown, whereas in the
        /// DevExpress navigation pane view it chooses which group's links are shown.
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }
        public NavBarGroupCollection Groups { get; }
        public NavItemCollection Items { get; } = new NavItemCollection();
        /// <summary>
        /// ExpandedWidth is only stored in this stub and never sizes the bar, unlike DevExpress,
        /// where it sets the width of the expanded navigation pane.
        /// </summary>
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        /// <summary>
        /// The bar is always drawn as the same list of headers and flat buttons in this stub,
        /// whatever PaintStyleKind says, while in DevExpress this value picks the view that paints
        /// the bar.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }

        // Group headers (click to expand or collapse) and the buttons of the expanded groups' links.
        internal void Build()
        {
            if (initializing) return;
            flow.SuspendLayout();
            List<Control> old = new List<Control>();
            foreach (Control c in flow.Controls) old.Add(c);
            flow.Controls.Clear();
            foreach (Control c in old) c.Dispose();
            foreach (NavBarGroup group in Groups)
            {
                Label header = new Label
                {
                    Text = (group.Expanded ? "- " : "+ ") + group.Caption,
                    Font = new Font(Font, FontStyle.Bold),
                    BackColor = SystemColors.ControlDark,
                    ForeColor = SystemColors.ControlLightLight,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Height = 24,
                    Margin = new Padding(0, 0, 0, 2)
                };
                NavBarGroup g = group;
                header.Click += (s, e) => g.Expanded = !g.Expanded;
                flow.Controls.Add(header);
                if (!group.Expanded) continue;
                foreach (NavBarItemLink link in group.ItemLinks)
                    flow.Controls.Add(link.Item.CreateButton(link, tip));
            }
            flow.ResumeLayout();
            FitWidths();
        }

        private void FitWidths()
        {
            int w = flow.ClientSize.Width - flow.Padding.Horizontal;
            foreach (Control c in flow.Controls) c.Width = Math.Max(w - c.Margin.Horizontal, 10);
        }
    }
}
