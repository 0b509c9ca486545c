// Stands in for the DevExpress namespace DevExpress.XtraLayout.Customization, which the module names in a using but takes
// nothing from; a namespace is seen from another assembly only through a type of it.
namespace DevExpress.XtraLayout.Customization
{
    internal static class NamespaceMarker
    {
    }
}
