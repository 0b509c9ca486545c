// Stand-in for WPF's control classes at run time under Mono: only the class chain of the controls
// the program's WPF controls hold, so that their types load; no WPF runs here.
namespace System.Windows
{
    public class FrameworkElement : UIElement
    {
        public Object DataContext { get; set; }
    }

    /// <summary>
    /// Loads no markup: the controls stay empty.
    /// </summary>
    public class Application
    {
        public static void LoadComponent(Object component, Uri resourceLocator)
        {
        }
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
    }

    public class ContentControl : Control
    {
    }

    public class UserControl : ContentControl
    {
    }

    public class ItemsControl : Control
    {
    }

    public class ComboBox : Primitives.Selector
    {
    }

    public class TextBox : Primitives.TextBoxBase
    {
    }

    public class Button : Primitives.ButtonBase
    {
    }

    public class Calendar : Control
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class Selector : ItemsControl
    {
    }

    public abstract class TextBoxBase : Control
    {
    }

    public abstract class ButtonBase : ContentControl
    {
    }

    public class ToggleButton : ButtonBase
    {
    }

    public class Popup : FrameworkElement
    {
    }
}
