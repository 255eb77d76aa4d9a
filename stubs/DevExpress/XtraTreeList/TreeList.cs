// Stand-in for DevExpress (not served by any registry): a tree list drawn by hand: a header with the visible columns,
// then one row per node under expanded parents, indented by level, with the node's select image when focused.
// Each cell raises CustomDrawNodeCell before it is drawn; clicks and arrow keys move the focused node.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumn
    {
        internal TreeList TreeList;
        private int visibleIndex = -1;

        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        internal int AbsoluteIndex { get; set; }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; TreeList?.Invalidate(); } }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }

        public TreeListColumn Add()
        {
            TreeListColumn c = new TreeListColumn { TreeList = owner, AbsoluteIndex = Count };
            Add(c);
            return c;
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly object[] Values;
        internal readonly List<TreeListNode> ChildNodes = new List<TreeListNode>();

        internal TreeListNode(object[] values, TreeListNode parent, int level)
        {
            Values = values ?? new object[0];
            ParentNode = parent;
            Level = level;
        }

        internal TreeListNode ParentNode { get; }
        internal int Level { get; }
        internal bool Expanded { get; set; }
        public int SelectImageIndex { get; set; } = -1;

        // The value in a column, given by its index or its TreeListColumn.
        public object GetValue(object columnId)
        {
            // Only a TreeListColumn or a number is accepted here, and a column's field name given
            // as a string throws in Convert.ToInt32. The real TreeListNode.GetValue also finds a
            // column by its field name.
            int index = columnId is TreeListColumn c ? c.AbsoluteIndex : Convert.ToInt32(columnId);
            return index >= 0 && index < Values.Length ? Values[index] : null;
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        internal CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, Graphics graphics, Rectangle bounds, string cellText, AppearanceObject appearance)
        {
            Node = node; Column = column; Graphics = graphics; Bounds = bounds; CellText = cellText; Appearance = appearance;
        }

        public TreeListNode Node { get; }
        /// <summary>
        /// Internal in this stub, so handlers outside its assembly cannot read the column, whereas
        /// the real event arguments expose Column publicly.
        /// </summary>
        internal TreeListColumn Column { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public string CellText { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        private const int Indent = 18, ImageSize = 16;
        private readonly List<TreeListNode> roots = new List<TreeListNode>();
        private readonly VScrollBar scroll = new VScrollBar { Dock = DockStyle.Right };
        private int updating;
        private TreeListNode focused;

        public TreeList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Columns = new TreeListColumnCollection(this);
            Controls.Add(scroll);
            scroll.ValueChanged += (s, e) => Invalidate();
        }

        public TreeListColumnCollection Columns { get; }
        public object SelectImageList { get; set; }

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set { focused = value; EnsureVisible(); Invalidate(); }
        }

        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; Refresh(); }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public void ForceInitialize() { PerformLayout(); }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(nodeData as object[], parentNode, parentNode == null ? 0 : parentNode.Level + 1);
            (parentNode == null ? roots : parentNode.ChildNodes).Add(node);
            // As in the real control, the first node appended gets the focus.
            if (focused == null) focused = node;
            Invalidate();
            return node;
        }

        public void ExpandAll()
        {
            foreach (TreeListNode n in AllNodes(roots)) n.Expanded = true;
            Refresh();
        }

        private static IEnumerable<TreeListNode> AllNodes(IEnumerable<TreeListNode> nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                yield return n;
                foreach (TreeListNode c in AllNodes(n.ChildNodes)) yield return c;
            }
        }

        // The nodes shown, top to bottom: those whose parents are all expanded.
        private List<TreeListNode> Rows()
        {
            List<TreeListNode> rows = new List<TreeListNode>();
            AddRows(roots, rows);
            return rows;
        }

        private static void AddRows(IEnumerable<TreeListNode> nodes, List<TreeListNode> rows)
        {
            foreach (TreeListNode n in nodes)
            {
                rows.Add(n);
                if (n.Expanded) AddRows(n.ChildNodes, rows);
            }
        }

        private int RowHeight { get { return Math.Max(Font.Height + 6, ImageSize + 4); } }

        private List<TreeListColumn> VisibleColumns()
        {
            return Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();
        }

        private int VisibleRowCount { get { return Math.Max(1, (ClientSize.Height - RowHeight) / RowHeight); } }

        private void UpdateScroll(int rowCount)
        {
            scroll.Maximum = Math.Max(0, rowCount - 1);
            scroll.LargeChange = VisibleRowCount;
            scroll.Visible = rowCount > VisibleRowCount;
            if (!scroll.Visible) scroll.Value = 0;
        }

        private void EnsureVisible()
        {
            int i = Rows().IndexOf(focused);
            if (i < 0) return;
            if (i < scroll.Value) scroll.Value = i;
            else if (i >= scroll.Value + VisibleRowCount) scroll.Value = Math.Min(scroll.Maximum, i - VisibleRowCount + 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (updating > 0) return;
            Graphics g = e.Graphics;
            List<TreeListColumn> cols = VisibleColumns();
            List<TreeListNode> rows = Rows();
            UpdateScroll(rows.Count);
            int width = ClientSize.Width - (scroll.Visible ? scroll.Width : 0);
            int h = RowHeight;
            int colWidth = cols.Count == 0 ? width : width / cols.Count;
            AppearanceObject appearance = new AppearanceObject { Font = Font, ForeColor = ForeColor };

            // Header.
            for (int c = 0; c < cols.Count; c++)
            {
                Rectangle r = new Rectangle(c * colWidth, 0, colWidth, h);
                ControlPaint.DrawButton(g, r, ButtonState.Normal);
                TextRenderer.DrawText(g, cols[c].Caption, Font, Rectangle.Inflate(r, -4, 0), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }

            // Only an ImageCollection supplies images here; any other object set as
            // SelectImageList draws no image, while the real TreeList also takes a Windows Forms
            // ImageList.
            IList<Image> images = (SelectImageList as ImageCollection)?.Images;
            for (int i = scroll.Value, y = h; i < rows.Count && y < ClientSize.Height; i++, y += h)
            {
                TreeListNode node = rows[i];
                for (int c = 0; c < cols.Count; c++)
                {
                    Rectangle cell = new Rectangle(c * colWidth, y, colWidth, h);
                    if (c == 0)
                    {
                        // Indentation, expand sign and image before the first column's text.
                        int x = node.Level * Indent;
                        if (node.ChildNodes.Count > 0)
                            TextRenderer.DrawText(g, node.Expanded ? "-" : "+", Font, new Rectangle(x, y, Indent, h), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                        x += Indent;
                        if (node == focused && images != null && node.SelectImageIndex >= 0 && node.SelectImageIndex < images.Count)
                            g.DrawImage(images[node.SelectImageIndex], x, y + (h - ImageSize) / 2, ImageSize, ImageSize);
                        x += ImageSize + 2;
                        cell = new Rectangle(x, y, Math.Max(1, colWidth - x), h);
                    }
                    string text = Convert.ToString(node.GetValue(cols[c].AbsoluteIndex));
                    CustomDrawNodeCellEventArgs args = new CustomDrawNodeCellEventArgs(node, cols[c], g, cell, text, appearance);
                    CustomDrawNodeCell?.Invoke(this, args);
                    if (args.Handled) continue;
                    if (node == focused)
                    {
                        g.FillRectangle(SystemBrushes.Highlight, cell);
                        TextRenderer.DrawText(g, text, Font, cell, SystemColors.HighlightText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                    else
                        TextRenderer.DrawText(g, text, Font, cell, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }

        private TreeListNode NodeAt(Point p)
        {
            if (p.Y < RowHeight) return null;
            int i = scroll.Value + (p.Y - RowHeight) / RowHeight;
            List<TreeListNode> rows = Rows();
            return i < rows.Count ? rows[i] : null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            TreeListNode node = NodeAt(e.Location);
            if (node != null)
            {
                // A click on the expand sign opens or closes the node.
                if (node.ChildNodes.Count > 0 && e.X >= node.Level * Indent && e.X < (node.Level + 1) * Indent)
                    node.Expanded = !node.Expanded;
                FocusedNode = node;
            }
            base.OnMouseDown(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            List<TreeListNode> rows = Rows();
            int i = rows.IndexOf(focused);
            if (e.KeyCode == Keys.Down && i + 1 < rows.Count) FocusedNode = rows[i + 1];
            else if (e.KeyCode == Keys.Up && i > 0) FocusedNode = rows[i - 1];
            else if (e.KeyCode == Keys.Right && focused != null) { focused.Expanded = true; Invalidate(); }
            else if (e.KeyCode == Keys.Left && focused != null) { focused.Expanded = false; Invalidate(); }
            base.OnKeyDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            scroll.Value = Math.Max(0, Math.Min(scroll.Maximum, scroll.Value - Math.Sign(e.Delta) * 3));
            base.OnMouseWheel(e);
        }
    }
}
