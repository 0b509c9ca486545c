// Stand-in for DevExpress.XtraBars.BarButtonItem: a clickable bar command.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
    }
}
