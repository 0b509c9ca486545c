// Stand-in for WPF's Visual and UIElement at run time under Mono: only the class chain, so that
// the program's WPF controls (and forms holding them) load; no WPF runs here.
namespace System.Windows.Media
{
    public abstract class Visual : DependencyObject
    {
    }
}

namespace System.Windows
{
    public class UIElement : Media.Visual
    {
    }
}
