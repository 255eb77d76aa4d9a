// Stand-in for DevExpress (not served by any registry): the editor settings ("repository items") shared by the
// stand-in editors and the grid's column editors; only the members the Nómina sources use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only TextEdit applies ReadOnly in this stub, so date, check, lookup and picture editors
        /// stay editable, while DevExpress editors all honour it.
        /// </summary>
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }

        // Raised when a setting an editor shows changes; EndInit raises it once for the designer's batch.
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { OnChanged(); }

        // Text a cell or editor shows for a value.
        internal virtual string GetDisplayText(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) Add(i); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private CharacterCasing casing;

        public RepositoryItemTextEdit() { }
        public MaskProperties Mask { get; } = new MaskProperties();
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnChanged(); } }

        internal override string GetDisplayText(object value)
        {
            return Mask.UseMaskAsDisplayFormat ? Mask.Format(value) : base.GetDisplayText(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// No editor in this stub reads Buttons, so none are drawn, unlike DevExpress, which shows
        /// them beside the text box.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public RepositoryItemCheckEdit() { }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit() { }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();

        internal override string GetDisplayText(object value)
        {
            return value is DateTime d ? d.ToString("d") : base.GetDisplayText(value);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public RepositoryItemPictureEdit() { }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }

        internal PictureBoxSizeMode PictureBoxSizeMode
        {
            get
            {
                switch (sizeMode)
                {
                    case PictureSizeMode.Stretch: return PictureBoxSizeMode.StretchImage;
                    case PictureSizeMode.Zoom:
                    // Squeeze maps to Zoom here, so small images are enlarged too, while
                    // DevExpress shows a smaller image at its own size and shrinks only larger
                    // ones.
                    case PictureSizeMode.Squeeze: return PictureBoxSizeMode.Zoom;
                    // StretchHorizontal and StretchVertical fall back to Normal here, while
                    // DevExpress stretches the image along that one direction.
                    default: return PictureBoxSizeMode.Normal;
                }
            }
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public RepositoryItemProgressBar() { }
        public int Step { get; set; } = 10;
        internal int Minimum { get; set; }
        internal int Maximum { get; set; } = 100;
    }

    // One entry of a lookup's list: the ValueMember value and the DisplayMember text of a DataSource row.
    internal class LookUpEntry
    {
        public object Value;
        public string Text;
        public override string ToString() { return Text; }
    }

    public abstract class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string valueMember = "", displayMember = "";

        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }

        // The rows of DataSource (DataTable, DataView, BindingSource, any list) as value/text pairs.
        internal List<LookUpEntry> GetEntries()
        {
            List<LookUpEntry> entries = new List<LookUpEntry>();
            IEnumerable rows = dataSource is IListSource ls ? ls.GetList() : dataSource as IEnumerable;
            if (rows == null || dataSource is string) return entries;
            foreach (object row in rows)
                entries.Add(new LookUpEntry { Value = GetMember(row, valueMember), Text = Convert.ToString(GetMember(row, displayMember)) });
            return entries;
        }

        private static object GetMember(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }

        // Same value as a list entry's: equal, or equal as text (an int id set as "5").
        internal static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return false;
            return a.Equals(b) || Convert.ToString(a) == Convert.ToString(b);
        }

        internal override string GetDisplayText(object value)
        {
            foreach (LookUpEntry e in GetEntries())
                if (SameValue(e.Value, value)) return e.Text;
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemSearchLookUpEdit() { }
    }
}
