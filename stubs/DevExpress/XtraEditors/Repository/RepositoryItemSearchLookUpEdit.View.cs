// Stand-in for DevExpress (not served by any registry): the grid view a search lookup's popup is described by
// (the stand-in's list shows the DisplayMember of each row).
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemSearchLookUpEdit
    {
        private GridView view;

        public GridView View { get { return view ?? (view = new GridView()); } set { view = value; } }
        public GridView PopupView { get { return View; } set { View = value; } }
    }
}
