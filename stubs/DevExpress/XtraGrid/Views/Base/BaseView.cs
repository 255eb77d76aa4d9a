// Stand-in for DevExpress XtraGrid (DevExpress is not served by any registry): the base of the grid views and the
// row events' arguments, written from the Nómina sources; only the members they use.
using System;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view a GridControl shows its data with (the sources only use GridView).</summary>
    public abstract class BaseView : Component
    {
        internal abstract void Attach(GridControl grid);
        internal abstract void DataSourceChanged();
        internal abstract void ShowPreview();
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>A row and its handle; the new-item row has a negative handle.</summary>
    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }

    /// <summary>Set Valid to false to keep the row from being committed.</summary>
    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row)
        {
            Valid = true;
        }

        public bool Valid { get; set; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; private set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
}
