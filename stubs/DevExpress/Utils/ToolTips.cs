// Stand-in for DevExpress (not served by any registry): rich tool tips, shown as ordinary tool tip text.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Utils
{
    public abstract class BaseToolTipItem
    {
        public string Text { get; set; } = "";
    }

    public class ToolTipTitleItem : BaseToolTipItem { }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipItemCollection : Collection<BaseToolTipItem> { }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        // The tip as plain text: the title line, then the items.
        internal string ToText() { return string.Join("\n", Items.Select(i => i.Text)); }
    }
}
