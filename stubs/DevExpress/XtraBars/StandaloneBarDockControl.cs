// Stand-in for DevExpress.XtraBars.StandaloneBarDockControl: a bar dock placed anywhere on a form.
namespace DevExpress.XtraBars
{
    public class StandaloneBarDockControl : BarDockControl
    {
    }
}
