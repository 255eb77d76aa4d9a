// Stand-in for DevExpress XtraGrid (DevExpress is not served by any registry): the GridView's options, appearances,
// enums and event arguments, written from the Nómina sources; only the members they use.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    /// <summary>Lets a handler change how one cell looks.</summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    /// <summary>Lets a handler set the height of one row.</summary>
    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight)
        {
            RowHandle = rowHandle;
            RowHeight = rowHeight;
        }

        public int RowHandle { get; private set; }
        public int RowHeight { get; set; }
    }

    /// <summary>Base of the option groups: a change re-applies the options to the grid.</summary>
    public abstract class GridViewOptions
    {
        internal GridView View;

        protected void Changed()
        {
            if (View != null) View.OptionsChanged();
        }
    }

    public class GridOptionsView : GridViewOptions
    {
        private bool columnAutoWidth = true;
        private NewItemRowPosition newItemRowPosition;

        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; View?.ColumnsChanged(); } }
        public NewItemRowPosition NewItemRowPosition { get { return newItemRowPosition; } set { newItemRowPosition = value; View?.ColumnsChanged(); } }
        /// <summary>
        /// Only ColumnAutoWidth and NewItemRowPosition notify the view in this stub, and
        /// MultiSelect and Editable through Changed; setting ShowAutoFilterRow, ShowFooter,
        /// ShowGroupPanel, MultiSelectMode or EnableAppearanceFocusedCell tells the view nothing,
        /// whereas in DevExpress any option change updates the view.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsSelection : GridViewOptions
    {
        private bool multiSelect;

        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed(); } }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsBehavior : GridViewOptions
    {
        private bool editable = true;

        public bool Editable { get { return editable; } set { editable = value; Changed(); } }
    }

    public class GridOptionsPrint
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }
}
