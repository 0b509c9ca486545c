// Stand-in for WPF's ElementHost at run time under Mono: a Windows Forms control whose hosted WPF
// element (Child) is kept but not shown, since no WPF runs here.
namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        public UIElement Child { get; set; }
    }
}
