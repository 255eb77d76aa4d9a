// Stand-in for DevExpress XtraGrid (DevExpress is not served by any registry): the GridView, written from the
// Nómina sources; only the members they use. The view keeps the rows of its GridControl's DataSource and shows them
// in the control's DataGridView (see GridControl.cs for the row handles and for how a test drives the grid).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : BaseView, ISupportInitialize
    {
        private GridControl grid;
        private int initializing;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView { View = this };
            OptionsSelection = new GridOptionsSelection { View = this };
            OptionsBehavior = new GridOptionsBehavior { View = this };
        }

        public string Name { get; set; }
        public GridColumnCollection Columns { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                // Only the control's MainView shows the control's rows.
                if (value != null && value.MainView == null) value.MainView = this;
                else if (value == null || value.MainView == this) Attach(value);
            }
        }

        public event RowObjectEventHandler RowUpdated;
        public event ValidateRowEventHandler ValidateRow;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;
        public event RowHeightEventHandler CalcRowHeight;
        public event KeyEventHandler KeyDown;

        public void BeginInit()
        {
            initializing++;
        }

        public void EndInit()
        {
            if (--initializing <= 0)
            {
                initializing = 0;
                Reload(true);
            }
        }

        // ---- rows --------------------------------------------------------------------------------------------

        /// <summary>Handle of the focused row: 0.. for data rows, NewItemRowHandle for the new-item row.</summary>
        public int FocusedRowHandle
        {
            get
            {
                if (focusOverride.HasValue) return focusOverride.Value;
                return HandleOfIndex(FocusedIndex);
            }
            set
            {
                int index = IndexOfHandle(value);
                if (index < 0 || Dgv == null) return;
                if (Dgv.Columns.Count == 0 || Dgv.Rows.Count == 0)
                {
                    fallbackIndex = index;
                    CheckFocus(false);
                    return;
                }
                int column = Dgv.CurrentCell != null ? Dgv.CurrentCell.ColumnIndex : 0;
                try
                {
                    Dgv.CurrentCell = Dgv[column, index];
                }
                catch (InvalidOperationException)
                {
                    // The focused row did not pass ValidateRow: the focus stays (.NET's DataGridView throws here).
                }
            }
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        /// <summary>The selected rows' handles; without MultiSelect the focused row is the selection.</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect || Dgv == null || Dgv.Rows.Count == 0)
            {
                int focused = FocusedRowHandle;
                return focused == GridControl.InvalidRowHandle ? new int[0] : new[] { focused };
            }
            List<int> handles = new List<int>();
            foreach (DataGridViewRow row in Dgv.Rows)
                if (row.Selected && row.Index != NewRowIndex) handles.Add(HandleOfIndex(row.Index));
            handles.Sort();
            return handles.ToArray();
        }

        public void SelectAll()
        {
            if (!OptionsSelection.MultiSelect || Dgv == null) return;
            Dgv.SelectAll();
            if (NewRowIndex >= 0 && NewRowIndex < Dgv.Rows.Count) Dgv.Rows[NewRowIndex].Selected = false;
        }

        public object GetRow(int rowHandle)
        {
            return GetItem(rowHandle);
        }

        public DataRow GetDataRow(int rowHandle)
        {
            object item = GetItem(rowHandle);
            if (item is DataRowView view) return view.Row;
            return item as DataRow;
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(FocusedRowHandle, fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = GetItem(rowHandle);
            return item == null ? null : GetValue(item, fieldName);
        }

        // ---- errors and editing -----------------------------------------------------------------------------

        /// <summary>Shows an error on the focused row's cell of the column (the cell's error icon and tooltip).</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            if (column == null) return;
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column);
            else columnErrors[column] = errorText;
            ShowErrors();
        }

        public void ClearColumnErrors()
        {
            columnErrors.Clear();
            ShowErrors();
        }

        /// <summary>Posts the open editor and commits the focused row (ValidateRow, then RowUpdated).</summary>
        public bool UpdateCurrentRow()
        {
            if (Dgv != null && Dgv.IsCurrentCellInEditMode && !Dgv.EndEdit()) return false;
            return LeaveRow();
        }

        /// <summary>Closes the open cell editor, posting its value.</summary>
        public bool CloseEditForm()
        {
            return Dgv == null || !Dgv.IsCurrentCellInEditMode || Dgv.EndEdit();
        }

        // ---- raising the events -----------------------------------------------------------------------------

        internal void OnKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }

        internal void OnRowClick(MouseEventArgs e, int rowIndex)
        {
            RowClick?.Invoke(this, new RowClickEventArgs(e, HandleOfIndex(rowIndex)));
        }

        private void RaiseFocusedRowChanged(int previous, int focused)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
        }
    }
}
