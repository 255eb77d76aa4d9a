// Stand-in for DevExpress XtraGrid (DevExpress is not served by any registry): how the GridView reads and writes
// its DataSource's rows and mirrors them in the GridControl's DataGridView. Own code written from the Nómina sources.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    internal enum CellKind { Text, Check, Image, Progress }

    public partial class GridView
    {
        private static readonly Color NewRowColor = Color.FromArgb(255, 255, 236);
        private static readonly Image NoImage = new Bitmap(1, 1);   // an empty picture cell (a null one shows a "missing image" mark)

        private IList list;
        private PropertyDescriptorCollection props = PropertyDescriptorCollection.Empty;
        private IBindingList notifying;
        private object pendingNew;          // the new-item row's object, made by the first edit typed there
        private int editIndex = -1;         // grid row holding edits not committed yet
        private readonly Dictionary<string, object> originals = new Dictionary<string, object>();
        private readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        private int? focusOverride;
        private int fallbackIndex = -1;
        private int lastFocused = GridControl.InvalidRowHandle;
        internal int syncing;               // > 0 while the stand-in itself changes the DataGridView
        private bool leaving, rebound, appending;
        private string columnSignature;

        internal DataGridView Dgv { get { return grid == null ? null : grid.Grid; } }
        internal bool Syncing { get { return syncing > 0; } }
        internal int DataCount { get { return list == null ? 0 : list.Count; } }
        private bool HasNewRow { get { return list != null && OptionsBehavior.Editable && (appending || OptionsView.NewItemRowPosition != NewItemRowPosition.None); } }
        private bool NewOnTop { get { return HasNewRow && OptionsView.NewItemRowPosition == NewItemRowPosition.Top; } }
        internal int NewRowIndex { get { return !HasNewRow ? -1 : NewOnTop ? 0 : DataCount; } }
        private int RowCount { get { return DataCount + (HasNewRow ? 1 : 0); } }

        internal int FocusedIndex
        {
            get
            {
                if (Dgv != null && Dgv.CurrentCell != null) return Dgv.CurrentCell.RowIndex;
                if (fallbackIndex >= 0 && fallbackIndex < RowCount) return fallbackIndex;
                return DataCount > 0 ? IndexOfHandle(0) : -1;
            }
        }

        internal int HandleOfIndex(int index)
        {
            if (index < 0) return GridControl.InvalidRowHandle;
            if (index == NewRowIndex) return GridControl.NewItemRowHandle;
            int handle = NewOnTop ? index - 1 : index;
            return handle < DataCount ? handle : GridControl.InvalidRowHandle;
        }

        internal int IndexOfHandle(int handle)
        {
            if (handle == GridControl.NewItemRowHandle) return NewRowIndex;
            if (handle < 0 || handle >= DataCount) return -1;
            return NewOnTop ? handle + 1 : handle;
        }

        private object GetItem(int handle)
        {
            if (handle == GridControl.NewItemRowHandle) return pendingNew;
            if (list == null || handle < 0 || handle >= list.Count) return null;
            return list[handle];
        }

        // ---- values: by column name for DataRows, by property path ("tbl_personal.nombre") for objects -------

        private static PropertyDescriptor Find(object owner, string name)
        {
            PropertyDescriptorCollection pc = TypeDescriptor.GetProperties(owner);
            return pc.Find(name, false) ?? pc.Find(name, true);
        }

        private static PropertyDescriptor Resolve(object item, string path, out object owner)
        {
            owner = item;
            PropertyDescriptor pd = Find(item, path);
            if (pd != null) return pd;
            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                pd = Find(owner, parts[i]);
                if (pd == null || i == parts.Length - 1) return pd;
                owner = pd.GetValue(owner);
                if (owner == null) return null;
            }
            return null;
        }

        internal object GetValue(object item, string field)
        {
            if (item is DataRow row) return row.Table.Columns.Contains(field) ? row[field] : null;
            object owner;
            PropertyDescriptor pd = Resolve(item, field, out owner);
            return pd == null ? null : pd.GetValue(owner);
        }

        private void SetValue(object item, string field, object value)
        {
            if (item is DataRow row)
            {
                row[field] = value ?? DBNull.Value;
                return;
            }
            if (item is DataRowView view)
            {
                if (!view.IsEdit && !view.IsNew) view.BeginEdit();
                view[field] = value ?? DBNull.Value;
                return;
            }
            object owner;
            PropertyDescriptor pd = Resolve(item, field, out owner);
            if (pd != null && !pd.IsReadOnly) pd.SetValue(owner, value);
        }

        private Type FieldType(string field)
        {
            if (list is DataView dv) return dv.Table.Columns.Contains(field) ? dv.Table.Columns[field].DataType : null;
            PropertyDescriptor pd = props.Find(field, true);
            if (pd != null) return pd.PropertyType;
            PropertyDescriptorCollection pc = props;
            Type type = null;
            foreach (string part in field.Split('.'))
            {
                pd = pc.Find(part, true);
                if (pd == null) return null;
                type = pd.PropertyType;
                pc = pd.GetChildProperties();
            }
            return type;
        }

        private Type ItemType()
        {
            object inner = list is BindingSource bs ? bs.List : list;
            Type type = inner == null ? null : ListBindingHelper.GetListItemType(inner);
            if ((type == null || type == typeof(object)) && list != null && list.Count > 0 && list[0] != null) type = list[0].GetType();
            return type;
        }

        // ---- binding -----------------------------------------------------------------------------------------

        private static IList ResolveList(object source)
        {
            if (source == null) return null;
            if (source is DataSet set) return set.Tables.Count > 0 ? set.Tables[0].DefaultView : null;
            if (source is IListSource ls) return ls.GetList();
            if (source is IList l) return l;
            if (source is IEnumerable e && !(source is string)) return new ArrayList(e.Cast<object>().ToArray());
            return new ArrayList { source };
        }

        private void BindList()
        {
            if (notifying != null) notifying.ListChanged -= OnListChanged;
            list = ResolveList(grid.DataSource);
            notifying = list as IBindingList;
            if (notifying != null) notifying.ListChanged += OnListChanged;
            ReadProperties();
            pendingNew = null;
            editIndex = -1;
            appending = false;
            originals.Clear();
            columnErrors.Clear();
            rebound = true;
        }

        private void ReadProperties()
        {
            props = list == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(list);
            if (props.Count == 0 && ItemType() != null) props = TypeDescriptor.GetProperties(ItemType());
            if (Columns.Count > 0) return;
            // Without designer columns the view shows every simple property, as the real grid does.
            initializing++;
            int index = 0;
            foreach (PropertyDescriptor pd in props)
            {
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                if (!(t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                    || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]) || typeof(Image).IsAssignableFrom(t))) continue;
                GridColumn c = Columns.AddField(pd.Name);
                c.Caption = pd.DisplayName;
                c.VisibleIndex = index++;
            }
            initializing--;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (syncing > 0 || leaving) return;
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged || (e.ListChangedType == ListChangedType.Reset && props.Count == 0))
            {
                ReadProperties();
                BuildColumns();
            }
            if (editIndex >= RowCount) editIndex = -1;
            Sync();
            CheckFocus(false);
        }

        internal override void Attach(GridControl grid)
        {
            if (this.grid == grid) return;
            if (notifying != null) notifying.ListChanged -= OnListChanged;
            notifying = null;
            list = null;
            this.grid = grid;
            columnSignature = null;
            Reload(true);
        }

        internal override void DataSourceChanged()
        {
            Reload(true);
        }

        internal void ColumnsChanged()
        {
            if (initializing == 0) Reload(false);
        }

        /// <summary>Reads the DataSource again (when it changed), rebuilds the columns if needed and refreshes the rows.</summary>
        internal void Reload(bool dataSourceChanged)
        {
            if (grid == null || initializing > 0 || grid.Initializing) return;
            if (dataSourceChanged)
            {
                if (Dgv.IsCurrentCellInEditMode)
                {
                    syncing++;
                    Dgv.CancelEdit();
                    syncing--;
                }
                BindList();
            }
            BuildColumns();
            Sync();
            if (dataSourceChanged && !leaving)
            {
                FocusFirstRow();
                CheckFocus(true);
                rebound = false;
            }
        }

        // ---- the DataGridView's columns and rows ------------------------------------------------------------

        internal CellKind KindOf(GridColumn c)
        {
            RepositoryItem edit = c.ColumnEdit;
            if (edit is RepositoryItemCheckEdit) return CellKind.Check;
            if (edit is RepositoryItemPictureEdit) return CellKind.Image;
            if (edit is RepositoryItemProgressBar) return CellKind.Progress;
            if (edit == null)
            {
                Type t = FieldType(c.FieldName);
                t = t == null ? null : Nullable.GetUnderlyingType(t) ?? t;
                if (t == typeof(bool)) return CellKind.Check;
                if (t == typeof(byte[]) || (t != null && typeof(Image).IsAssignableFrom(t))) return CellKind.Image;
            }
            return CellKind.Text;
        }

        internal List<GridColumn> VisibleColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        private void BuildColumns()
        {
            DataGridView dgv = Dgv;
            List<GridColumn> visible = VisibleColumns();
            string signature = OptionsView.ColumnAutoWidth + ";" + string.Join(";", visible.Select(c => c.FieldName + "," + c.Caption + "," + c.Width + ","
                + KindOf(c) + "," + c.OptionsColumn.ReadOnly + "," + (c.ColumnEdit == null ? "" : c.ColumnEdit.GetHashCode().ToString())));
            if (signature != columnSignature)
            {
                columnSignature = signature;
                syncing++;
                try
                {
                    dgv.Columns.Clear();
                    foreach (GridColumn c in visible) dgv.Columns.Add(MakeColumn(c));
                }
                finally
                {
                    syncing--;
                }
            }
            ApplyOptions();
        }

        private DataGridViewColumn MakeColumn(GridColumn c)
        {
            CellKind kind = KindOf(c);
            DataGridViewColumn dc;
            if (kind == CellKind.Check)
            {
                dc = new DataGridViewCheckBoxColumn { ValueType = typeof(bool) };
            }
            else if (kind == CellKind.Image)
            {
                RepositoryItemPictureEdit pe = c.ColumnEdit as RepositoryItemPictureEdit;
                DataGridViewImageColumn ic = new DataGridViewImageColumn { ValueType = typeof(Image) };
                ic.ImageLayout = pe == null ? DataGridViewImageCellLayout.Zoom
                    : pe.SizeMode == XtraEditors.Controls.PictureSizeMode.Stretch ? DataGridViewImageCellLayout.Stretch
                    : pe.SizeMode == XtraEditors.Controls.PictureSizeMode.Clip ? DataGridViewImageCellLayout.Normal : DataGridViewImageCellLayout.Zoom;
                ic.DefaultCellStyle.NullValue = null;
                dc = ic;
            }
            else
            {
                dc = new DataGridViewTextBoxColumn { ValueType = typeof(string) };
            }
            dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
            dc.HeaderText = c.Caption;
            dc.Tag = c;
            // Every column is set to not sortable, so clicking a header never sorts the rows.
            // DevExpress's GridView sorts by a column when its header is clicked, unless sorting
            // is turned off.
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Picture columns are always read-only here, so the user can't change an image in the
            // grid. DevExpress's picture editor has a context menu for loading and pasting images
            // when the column isn't read-only.
            dc.ReadOnly = c.OptionsColumn.ReadOnly || kind == CellKind.Image || (c.ColumnEdit != null && c.ColumnEdit.ReadOnly);
            dc.Width = Math.Max(8, c.Width);
            if (OptionsView.ColumnAutoWidth)
            {
                dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dc.FillWeight = Math.Max(1, Math.Min(c.Width, 5000));
            }
            AppearanceObject cell = c.AppearanceCell;
            if (cell.Options.UseBackColor) dc.DefaultCellStyle.BackColor = cell.BackColor;
            if (cell.Options.UseForeColor) dc.DefaultCellStyle.ForeColor = cell.ForeColor;
            if (c.ColumnEdit != null)
            {
                AppearanceObject edit = c.ColumnEdit.Appearance;
                if (edit.Options.UseFont) dc.DefaultCellStyle.Font = edit.Font;
                if (edit.Options.UseForeColor) dc.DefaultCellStyle.ForeColor = edit.ForeColor;
                if (edit.Options.UseBackColor) dc.DefaultCellStyle.BackColor = edit.BackColor;
            }
            return dc;
        }

        internal void OptionsChanged()
        {
            if (grid != null && initializing == 0 && !grid.Initializing) ApplyOptions();
        }

        private void ApplyOptions()
        {
            DataGridView dgv = Dgv;
            dgv.ReadOnly = !OptionsBehavior.Editable;
            dgv.MultiSelect = OptionsSelection.MultiSelect;
            AppearanceObject focused = Appearance.FocusedRow, selected = Appearance.SelectedRow;
            if (focused.Options.UseBackColor || selected.Options.UseBackColor)
                dgv.DefaultCellStyle.SelectionBackColor = focused.Options.UseBackColor ? focused.BackColor : selected.BackColor;
            if (focused.Options.UseForeColor || selected.Options.UseForeColor)
                dgv.DefaultCellStyle.SelectionForeColor = focused.Options.UseForeColor ? focused.ForeColor : selected.ForeColor;
        }

        /// <summary>Makes the DataGridView's rows those of the DataSource (plus the new-item row) and fills them.</summary>
        internal void Sync()
        {
            DataGridView dgv = Dgv;
            if (dgv == null) return;
            syncing++;
            try
            {
                int want = dgv.Columns.Count == 0 ? 0 : RowCount;
                while (dgv.Rows.Count > want) dgv.Rows.RemoveAt(dgv.Rows.Count - 1);
                if (dgv.Rows.Count < want) dgv.Rows.Add(want - dgv.Rows.Count);
                for (int i = 0; i < dgv.Rows.Count; i++) FillRow(i);
                if (dgv.CurrentCell == null && dgv.Rows.Count > 0 && !leaving)
                    dgv.CurrentCell = dgv[0, DataCount > 0 ? IndexOfHandle(0) : 0];
            }
            finally
            {
                syncing--;
            }
            grid.UpdateNavigator();
        }

        private void FocusFirstRow()
        {
            DataGridView dgv = Dgv;
            fallbackIndex = -1;
            if (dgv.Rows.Count == 0 || dgv.Columns.Count == 0) return;
            syncing++;
            try
            {
                dgv.CurrentCell = dgv[0, DataCount > 0 ? IndexOfHandle(0) : 0];
            }
            finally
            {
                syncing--;
            }
            grid.UpdateNavigator();
        }

        private void FillRow(int index)
        {
            DataGridView dgv = Dgv;
            DataGridViewRow row = dgv.Rows[index];
            int handle = HandleOfIndex(index);
            object item = GetItem(handle);
            bool errors = index == (editIndex >= 0 ? editIndex : FocusedIndex);
            syncing++;
            try
            {
                foreach (DataGridViewColumn dc in dgv.Columns)
                {
                    GridColumn c = (GridColumn)dc.Tag;
                    DataGridViewCell cell = row.Cells[dc.Index];
                    object value = item == null ? null : GetValue(item, c.FieldName);
                    switch (KindOf(c))
                    {
                        case CellKind.Check:
                            cell.Value = ToBool(value);
                            break;
                        case CellKind.Image:
                            if (!ReferenceEquals(cell.Tag, value) || value == null)
                            {
                                cell.Tag = value;
                                cell.Value = ToImage(value) ?? NoImage;
                            }
                            break;
                        default:
                            cell.Value = DisplayText(c, value);
                            break;
                    }
                    string error;
                    string text = errors && columnErrors.TryGetValue(c, out error) ? error : "";
                    if (cell.ErrorText != text) cell.ErrorText = text;
                    if (RowCellStyle != null) StyleCell(cell, handle, c);
                }
                row.DefaultCellStyle.BackColor = index == NewRowIndex ? NewRowColor : Color.Empty;
                if (CalcRowHeight != null)
                {
                    RowHeightEventArgs e = new RowHeightEventArgs(handle, dgv.RowTemplate.Height);
                    CalcRowHeight(this, e);
                    if (e.RowHeight > 2 && row.Height != e.RowHeight) row.Height = e.RowHeight;
                }
            }
            finally
            {
                syncing--;
            }
        }

        private void StyleCell(DataGridViewCell cell, int handle, GridColumn c)
        {
            Font font = cell.OwningColumn.DefaultCellStyle.Font ?? Dgv.Font;
            AppearanceObject a = new AppearanceObject { Font = font };
            RowCellStyle(this, new RowCellStyleEventArgs(handle, c, a));
            cell.Style.BackColor = a.BackColor;
            cell.Style.ForeColor = a.ForeColor;
            cell.Style.Font = a.Font == font ? null : a.Font;
        }

        private static bool ToBool(object value)
        {
            if (value is bool b) return b;
            bool parsed;
            return value is string s && bool.TryParse(s, out parsed) && parsed;
        }

        private static Image ToImage(object value)
        {
            if (value is Image image) return image;
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            try
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                using (Image read = Image.FromStream(ms))
                {
                    return new Bitmap(read);
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>The text a cell shows: the editor's display (mask, lookup text, date) or the plain value.</summary>
        internal string DisplayText(GridColumn c, object value)
        {
            RepositoryItem edit = c.ColumnEdit;
            if (edit is RepositoryItemLookUpEditBase || edit is RepositoryItemDateEdit
                || (edit is RepositoryItemTextEdit te && te.Mask.UseMaskAsDisplayFormat))
                return edit.GetDisplayText(value);
            if (value == null || value is DBNull) return "";
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d") : d.ToString("g");
            if (value is IFormattable f) return f.ToString(null, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        // ---- a user's edit -----------------------------------------------------------------------------------

        /// <summary>A cell of the DataGridView got a new value from the user: parse it into the row's object.</summary>
        internal void DgvCellValueChanged(DataGridViewCellEventArgs e)
        {
            DataGridView dgv = Dgv;
            if (syncing > 0 || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null) return;
            DataGridViewCell cell = dgv[e.ColumnIndex, e.RowIndex];
            int handle = HandleOfIndex(e.RowIndex);
            object value;
            string error;
            if (!ParseCell(c, cell.Value, out value, out error))
            {
                FillRow(e.RowIndex);
                syncing++;
                cell.ErrorText = error;
                syncing--;
                return;
            }
            object item = GetItem(handle);
            if (item == null && handle == GridControl.NewItemRowHandle) item = pendingNew = CreateNewItem();
            if (item == null) return;
            if (editIndex != e.RowIndex)
            {
                editIndex = e.RowIndex;
                originals.Clear();
            }
            if (!(item is DataRow) && !(item is DataRowView) && !originals.ContainsKey(c.FieldName)) originals[c.FieldName] = GetValue(item, c.FieldName);
            syncing++;
            try
            {
                SetValue(item, c.FieldName, value);
            }
            catch (Exception ex)
            {
                FillRow(e.RowIndex);
                cell.ErrorText = ex.Message;
                return;
            }
            finally
            {
                syncing--;
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(handle, c, value));
            if (e.RowIndex < dgv.Rows.Count) FillRow(e.RowIndex);
            grid.UpdateNavigator();
        }

        private object CreateNewItem()
        {
            if (list is DataView dv) return dv.Table.NewRow();
            Type type = ItemType();
            if (type == null || type.IsAbstract || type.IsInterface || (!type.IsValueType && type.GetConstructor(Type.EmptyTypes) == null)) return null;
            return Activator.CreateInstance(type);
        }

        private object EmptyValue(Type type)
        {
            if (list is DataView) return DBNull.Value;
            if (type == null || !type.IsValueType || Nullable.GetUnderlyingType(type) != null) return null;
            return Activator.CreateInstance(type);
        }

        private static bool IsNumber(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float)
                || t == typeof(byte) || t == typeof(uint) || t == typeof(ulong) || t == typeof(ushort) || t == typeof(sbyte);
        }

        /// <summary>Turns the text typed in a cell into a value of the field's type (masks, casing, lookups, percents).</summary>
        private bool ParseCell(GridColumn c, object cellValue, out object value, out string error)
        {
            Type type = FieldType(c.FieldName);
            Type t = type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
            value = null;
            error = null;
            if (KindOf(c) == CellKind.Check)
            {
                bool b = cellValue is bool x && x;
                value = t == typeof(string) ? (object)b.ToString() : b;
                return true;
            }
            string text = Convert.ToString(cellValue, CultureInfo.CurrentCulture) ?? "";
            if (c.ColumnEdit is RepositoryItemLookUpEditBase lookup)
            {
                if (text.Trim().Length == 0)
                {
                    value = EmptyValue(type);
                    return true;
                }
                List<LookUpEntry> entries = lookup.GetEntries();
                LookUpEntry entry = entries.FirstOrDefault(en => string.Equals(en.Text, text, StringComparison.CurrentCultureIgnoreCase))
                    ?? entries.FirstOrDefault(en => RepositoryItemLookUpEditBase.SameValue(en.Value, text));
                if (entry == null)
                {
                    error = "\"" + text + "\" no está en la lista";
                    return false;
                }
                value = entry.Value;
                if (t != null && value is IConvertible && value.GetType() != t && !t.IsEnum) value = Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
                return true;
            }
            bool percent = false;
            if (c.ColumnEdit is RepositoryItemTextEdit te)
            {
                MaskProperties mask = te.Mask;
                if ((mask.MaskType == MaskType.Regular || mask.MaskType == MaskType.RegEx) && !mask.Accepts(text))
                {
                    error = "\"" + text + "\" no tiene el formato " + mask.EditMask;
                    return false;
                }
                percent = mask.MaskType == MaskType.Numeric && mask.EditMask.StartsWith("P", StringComparison.OrdinalIgnoreCase);
                if (te.CharacterCasing == CharacterCasing.Upper) text = text.ToUpper(CultureInfo.CurrentCulture);
                else if (te.CharacterCasing == CharacterCasing.Lower) text = text.ToLower(CultureInfo.CurrentCulture);
            }
            if (t == null || t == typeof(string) || t == typeof(object))
            {
                value = text;
                return true;
            }
            string s = text.Trim();
            if (s.Length == 0)
            {
                value = EmptyValue(type);
                return true;
            }
            try
            {
                if (IsNumber(t))
                {
                    string percentSymbol = NumberFormatInfo.CurrentInfo.PercentSymbol;
                    if (s.Contains("%") || s.Contains(percentSymbol)) percent = true;
                    s = s.Replace(percentSymbol, "").Replace("%", "").Trim();
                    decimal d;
                    if (!decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                        && !decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                    {
                        error = "\"" + text + "\" no es un número";
                        return false;
                    }
                    value = Convert.ChangeType(percent ? d / 100m : d, t, CultureInfo.CurrentCulture);
                    return true;
                }
                if (t == typeof(DateTime))
                {
                    DateTime date;
                    if (!DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    {
                        error = "\"" + text + "\" no es una fecha";
                        return false;
                    }
                    value = date;
                    return true;
                }
                if (t == typeof(bool))
                {
                    string l = s.ToLowerInvariant();
                    value = l == "true" || l == "1" || l == "si" || l == "sí" || l == "verdadero";
                    return true;
                }
                value = TypeDescriptor.GetConverter(t).ConvertFromString(null, CultureInfo.CurrentCulture, s);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is NotSupportedException || ex is ArgumentException || ex is InvalidCastException)
            {
                error = "\"" + text + "\" no es un valor válido";
                return false;
            }
        }

        // ---- leaving a row: ValidateRow, commit, RowUpdated -----------------------------------------------

        /// <summary>
        /// Commits the edited row before the focus leaves it (or on UpdateCurrentRow): ValidateRow first; when the
        /// handler sets Valid = false the row stays focused with its SetColumnError texts shown and false is returned;
        /// otherwise the row is committed (a new-item row is added to the DataSource) and RowUpdated is raised.
        /// </summary>
        internal bool LeaveRow(bool moving = false)
        {
            if (editIndex < 0 || leaving) return true;
            int index = editIndex;
            int handle = HandleOfIndex(index);
            object item = GetItem(handle);
            if (item == null)
            {
                editIndex = -1;
                return true;
            }
            leaving = true;
            rebound = false;
            focusOverride = handle;
            bool committed = false;
            try
            {
                ValidateRowEventArgs v = new ValidateRowEventArgs(handle, RowObject(item));
                ValidateRow?.Invoke(this, v);
                if (!v.Valid)
                {
                    ShowErrors();
                    return false;
                }
                try
                {
                    if (handle == GridControl.NewItemRowHandle)
                    {
                        if (item is DataRow row) row.Table.Rows.Add(row);
                        else list.Add(item);
                    }
                    else if (item is IEditableObject editable)
                    {
                        editable.EndEdit();
                    }
                }
                catch (Exception ex) when (!(ex is OutOfMemoryException))
                {
                    syncing++;
                    Dgv.Rows[index].ErrorText = ex.Message;
                    syncing--;
                    return false;
                }
                committed = true;
                editIndex = -1;
                appending = false;
                originals.Clear();
                columnErrors.Clear();
                RowUpdated?.Invoke(this, new RowObjectEventArgs(handle, RowObject(item)));
            }
            finally
            {
                leaving = false;
                focusOverride = null;
                if (committed && handle == GridControl.NewItemRowHandle && ReferenceEquals(pendingNew, item)) pendingNew = null;
            }
            if (grid == null) return true;
            Sync();
            ShowErrors();
            if (rebound && !moving)
            {
                FocusFirstRow();
                CheckFocus(true);
            }
            rebound = false;
            return true;
        }

        /// <summary>The row object handlers get: the DataRowView of a DataTable row once it is in the table.</summary>
        private object RowObject(object item)
        {
            if (item is DataRow row && list is DataView dv && row.RowState != DataRowState.Detached)
                foreach (DataRowView view in dv)
                    if (view.Row == row) return view;
            return item;
        }

        /// <summary>Drops the focused row's uncommitted edits (and a new-item row being typed).</summary>
        internal void CancelRowEdit()
        {
            DataGridView dgv = Dgv;
            if (dgv == null) return;
            if (dgv.IsCurrentCellInEditMode)
            {
                syncing++;
                dgv.CancelEdit();
                syncing--;
            }
            if (editIndex >= 0)
            {
                object item = GetItem(HandleOfIndex(editIndex));
                syncing++;
                try
                {
                    if (item is DataRowView view) view.CancelEdit();
                    else if (item != null && !(item is DataRow))
                        foreach (KeyValuePair<string, object> o in originals) SetValue(item, o.Key, o.Value);
                }
                finally
                {
                    syncing--;
                }
            }
            pendingNew = null;
            editIndex = -1;
            appending = false;
            originals.Clear();
            columnErrors.Clear();
            Sync();
            CheckFocus(false);
        }

        private void ShowErrors()
        {
            DataGridView dgv = Dgv;
            if (dgv == null) return;
            int focused = editIndex >= 0 ? editIndex : FocusedIndex;
            syncing++;
            try
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        string error;
                        string text = row.Index == focused && columnErrors.TryGetValue((GridColumn)cell.OwningColumn.Tag, out error) ? error : "";
                        if (cell.ErrorText != text) cell.ErrorText = text;
                    }
                    // Errors of hidden columns show on the row.
                    string hidden = row.Index != focused ? "" : string.Join(" ", columnErrors.Where(p => !p.Key.Visible).Select(p => p.Value));
                    if (row.ErrorText != hidden) row.ErrorText = hidden;
                }
            }
            finally
            {
                syncing--;
            }
        }

        // ---- focus ---------------------------------------------------------------------------------------

        internal void DgvCurrentCellChanged()
        {
            if (syncing > 0 || leaving || grid == null) return;
            grid.UpdateNavigator();
            CheckFocus(false);
        }

        /// <summary>
        /// Raises FocusedRowChanged when the focused handle changed; after a rebinding, when a data row is focused
        /// (the rows under the same handle are new ones).
        /// </summary>
        private void CheckFocus(bool rebind)
        {
            int handle = FocusedRowHandle;
            int previous = lastFocused;
            lastFocused = handle;
            if (rebind ? handle >= 0 : handle != previous) RaiseFocusedRowChanged(previous, handle);
        }

        // ---- the navigator's buttons ------------------------------------------------------------------------

        internal void MoveTo(int handle)
        {
            if (handle >= DataCount) handle = DataCount - 1;
            if (handle < 0) handle = 0;
            FocusedRowHandle = handle;
        }

        /// <summary>Focuses the new-item row (adding one at the bottom when the view shows none).</summary>
        internal void Append()
        {
            if (!OptionsBehavior.Editable || Dgv == null || Dgv.Columns.Count == 0) return;
            if (!HasNewRow)
            {
                if (!LeaveRow()) return;
                appending = true;
                Sync();
            }
            FocusedRowHandle = GridControl.NewItemRowHandle;
        }

        /// <summary>Deletes the focused row from the DataSource.</summary>
        internal void RemoveFocused()
        {
            int handle = FocusedRowHandle;
            if (handle == GridControl.NewItemRowHandle)
            {
                CancelRowEdit();
                return;
            }
            object item = GetItem(handle);
            if (item == null || list.IsReadOnly || list.IsFixedSize) return;
            if (editIndex == IndexOfHandle(handle)) editIndex = -1;
            syncing++;
            try
            {
                if (item is DataRowView view) view.Delete();
                else list.RemoveAt(handle);
            }
            finally
            {
                syncing--;
            }
            Sync();
            CheckFocus(false);
        }

        internal void DgvEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox box = e.Control as TextBox;
            GridColumn c = Dgv.CurrentCell == null ? null : Dgv.CurrentCell.OwningColumn.Tag as GridColumn;
            if (box == null || c == null) return;
            box.CharacterCasing = c.ColumnEdit is RepositoryItemTextEdit te ? te.CharacterCasing : CharacterCasing.Normal;
            if (c.ColumnEdit is RepositoryItemLookUpEditBase lookup)
            {
                AutoCompleteStringCollection texts = new AutoCompleteStringCollection();
                texts.AddRange(lookup.GetEntries().Select(en => en.Text).ToArray());
                box.AutoCompleteCustomSource = texts;
                box.AutoCompleteSource = AutoCompleteSource.CustomSource;
                box.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            }
            else
            {
                box.AutoCompleteMode = AutoCompleteMode.None;
            }
        }
    }
}
