// Stand-in for DevExpress XtraGrid (DevExpress is not served by any registry): grid columns, written from the
// Nómina sources; only the members they use.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a GridView: the FieldName it shows, how (ColumnEdit) and where (Visible, VisibleIndex).</summary>
    public class GridColumn : Component
    {
        private string caption, fieldName = "", name;
        private bool visible;
        private int visibleIndex = -1, width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            AppearanceCell = new AppearanceObject();
        }

        internal GridView View { get; set; }

        public string Caption { get { return string.IsNullOrEmpty(caption) ? fieldName : caption; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Name { get { return name; } set { name = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }

        /// <summary>A visible column without a position goes after the others, as in the real grid.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && visibleIndex < 0 && View != null) visibleIndex = View.Columns.NextVisibleIndex();
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set
            {
                // Other columns keep their indexes in this stub, so two columns can share one
                // position, while DevExpress shifts the other columns to make room for the moved
                // one.
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        internal void Changed()
        {
            if (View != null) View.ColumnsChanged();
        }

        public override string ToString()
        {
            return Caption;
        }
    }

    public class OptionsColumn
    {
        private readonly GridColumn column;
        private bool readOnly;

        internal OptionsColumn(GridColumn column)
        {
            this.column = column;
        }

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; column.Changed(); } }
    }

    /// <summary>The columns of a view; the string indexer finds a column by FieldName (or by Name).</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in this)
                    if (c.FieldName == fieldName) return c;
                foreach (GridColumn c in this)
                    if (c.Name == fieldName) return c;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) Add(c);
        }

        /// <summary>A new hidden column bound to the field.</summary>
        public GridColumn AddField(string fieldName)
        {
            GridColumn c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(c);
            return c;
        }

        internal int NextVisibleIndex()
        {
            int next = 0;
            foreach (GridColumn c in this)
                if (c.Visible && c.VisibleIndex >= next) next = c.VisibleIndex + 1;
            return next;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.ColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.ColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn c in this) c.View = null;
            base.ClearItems();
            view.ColumnsChanged();
        }
    }
}
