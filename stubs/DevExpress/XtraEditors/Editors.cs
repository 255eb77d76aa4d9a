// Stand-in for DevExpress (not served by any registry): the editors, built on TextBox, DateTimePicker, CheckBox,
// ComboBox and PictureBox. Each keeps its value in EditValue and raises EditValueChanged; the settings live in
// Properties (the repository item shared with the grid). Only the members the Nómina sources use.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    internal static class SuperTips
    {
        private static ToolTip tip;

        internal static void Set(Control c, SuperToolTip superTip)
        {
            if (tip == null) tip = new ToolTip();
            tip.SetToolTip(c, superTip == null ? null : superTip.ToText());
        }
    }

    public class TextEdit : TextBox
    {
        private object editValue;
        private bool settingText;

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                settingText = true;
                Text = Properties.GetDisplayText(value);
                settingText = false;
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged(EventArgs e) { EditValueChanged?.Invoke(this, e); }

        /// <summary>
        /// Typed text goes into EditValue as it stands, and Properties.Mask neither restricts nor
        /// converts it in this stub, unlike DevExpress, where the mask governs what can be typed.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingText || Equals(editValue, Text)) return;
            editValue = Text;
            OnEditValueChanged(EventArgs.Empty);
        }

        private void ApplyProperties()
        {
            CharacterCasing = Properties.CharacterCasing;
            ReadOnly = Properties.ReadOnly;
            Properties.Appearance.ApplyTo(this);
        }
    }

    public class DateEdit : DateTimePicker
    {
        private object editValue;
        private bool settingValue;
        private SuperToolTip superTip;

        public DateEdit()
        {
            Properties = new RepositoryItemDateEdit();
            Format = DateTimePickerFormat.Custom;
            ShowValue();
        }

        public RepositoryItemDateEdit Properties { get; }
        public object MenuManager { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; SuperTips.Set(this, value); } }

        // The date, or null for an empty editor (shown blank).
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (value is DBNull) value = null;
                if (value is string s) value = s.Trim() == "" ? null : (object)Convert.ToDateTime(s, CultureInfo.CurrentCulture);
                if (Equals(editValue, value)) return;
                editValue = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        // The date in the culture's short pattern (dd/MM/yyyy for es-CO), "" when empty.
        public override string Text
        {
            get { return editValue is DateTime d ? d.ToString("d", CultureInfo.CurrentCulture) : ""; }
            set { if (Properties != null) EditValue = value; }
        }

        private void ShowValue()
        {
            settingValue = true;
            if (editValue is DateTime d)
            {
                if (d < MinDate) d = MinDate;
                if (d > MaxDate) d = MaxDate;
                Value = d;
                CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            }
            else
                CustomFormat = " ";
            settingValue = false;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (!settingValue && Properties != null) EditValue = Value.Date;
        }

        protected override void OnCloseUp(EventArgs e)
        {
            base.OnCloseUp(e);
            if (editValue == null) EditValue = Value.Date;
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.Changed += (s, e) => { if (Properties.Caption != "") Text = Properties.Caption; };
        }

        public RepositoryItemCheckEdit Properties { get; }
        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    // A drop-down list of the rows of Properties.DataSource, showing DisplayMember; EditValue is the ValueMember of
    // the chosen row.
    public abstract class LookUpEditBase : ComboBox
    {
        private object editValue;
        private bool filling;

        protected LookUpEditBase() { DropDownStyle = ComboBoxStyle.DropDownList; }

        /// <summary>
        /// The list shows only the DisplayMember text of each row, and Properties.Columns is never
        /// read, unlike DevExpress, whose lookup drop-down shows the columns defined there.
        /// </summary>
        internal abstract RepositoryItemLookUpEditBase LookUpProperties { get; }

        internal void HookProperties()
        {
            LookUpProperties.Changed += (s, e) => FillList();
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (value is DBNull) value = null;
                if (Equals(editValue, value)) return;
                editValue = value;
                SelectEntry();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        private void FillList()
        {
            filling = true;
            BeginUpdate();
            Items.Clear();
            foreach (LookUpEntry entry in LookUpProperties.GetEntries()) Items.Add(entry);
            EndUpdate();
            filling = false;
            SelectEntry();
            LookUpProperties.Appearance.ApplyTo(this);
        }

        private void SelectEntry()
        {
            int index = -1;
            for (int i = 0; i < Items.Count && index < 0; i++)
                if (RepositoryItemLookUpEditBase.SameValue(((LookUpEntry)Items[i]).Value, editValue)) index = i;
            filling = true;
            SelectedIndex = index;
            filling = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!filling && SelectedItem is LookUpEntry entry) EditValue = entry.Value;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit()
        {
            Properties = new RepositoryItemLookUpEdit();
            HookProperties();
        }

        public RepositoryItemLookUpEdit Properties { get; }
        internal override RepositoryItemLookUpEditBase LookUpProperties { get { return Properties; } }
    }

    public class SearchLookUpEdit : LookUpEditBase
    {
        public SearchLookUpEdit()
        {
            Properties = new RepositoryItemSearchLookUpEdit();
            HookProperties();
            // Typing searches the list for the display text.
            DropDownStyle = ComboBoxStyle.DropDown;
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        public RepositoryItemSearchLookUpEdit Properties { get; }
        internal override RepositoryItemLookUpEditBase LookUpProperties { get { return Properties; } }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Properties = new RepositoryItemPictureEdit();
            Properties.Changed += (s, e) => SizeMode = Properties.PictureBoxSizeMode;
        }

        /// <summary>
        /// This stub has no EditValue and takes its picture only through Image, unlike the
        /// DevExpress PictureEdit, whose EditValue holds the image.
        /// </summary>
        public RepositoryItemPictureEdit Properties { get; }
    }
}
