// Stand-in for DevExpress (not served by any registry): FrmCosto.cs imports DevExpress.Data but names nothing from it;
// this is the one type the namespace needs to exist.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}
