// Stand-in for DevExpress.XtraLayout.SimpleLabelItem: a layout item that only shows its text.
namespace DevExpress.XtraLayout
{
    public class SimpleLabelItem : BaseLayoutItem
    {
    }
}
