// Stand-in for DevExpress XtraGrid (DevExpress is not served by any registry). FrmCosto.cs imports these three
// namespaces without using a type from them; a namespace exists only with a type in it, so each holds one internal marker.
namespace DevExpress.XtraGrid.Repository
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespaceMarker { }
}
