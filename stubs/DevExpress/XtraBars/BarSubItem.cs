// Stand-in for DevExpress.XtraBars.BarSubItem: a bar item that opens a sub-menu of other items.
namespace DevExpress.XtraBars
{
    public class BarSubItem : BarLinkContainerItem
    {
    }
}
