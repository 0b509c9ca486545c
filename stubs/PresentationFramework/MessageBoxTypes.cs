// Stand-in for WPF's PresentationFramework at run time under Mono: the message box enumerations
// and MessageBox, shown through Windows Forms.
namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4,
    }

    public enum MessageBoxImage
    {
        None = 0,
        Hand = 16,
        Stop = 16,
        Error = 16,
        Question = 32,
        Exclamation = 48,
        Warning = 48,
        Asterisk = 64,
        Information = 64,
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7,
    }

    public enum MessageBoxOptions
    {
        None = 0,
    }
}

namespace System.Windows
{
    /// <summary>WPF's message box: shown through the Windows Forms one.</summary>
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            System.Windows.Forms.MessageBox.Show(messageBoxText, string.Empty);
            return MessageBoxResult.OK;
        }
    }
}
