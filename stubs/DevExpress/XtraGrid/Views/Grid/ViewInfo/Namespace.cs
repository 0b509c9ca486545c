// Stands in for the DevExpress namespace DevExpress.XtraGrid.Views.Grid.ViewInfo, which the module names in a using but takes
// nothing from; a namespace is seen from another assembly only through a type of it.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}
