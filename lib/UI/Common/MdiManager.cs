using System;
using System.Windows;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;

namespace IS.GTNExpert.UI.Common
{
    /// <summary>
    /// The main window's services for the forms: the wait cursor and messages with a caption.
    /// </summary>
    public static class MdiManager
    {
        public static void SetWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void SetDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }

        public static MessageBoxResult ShowMessage(String message, String caption, MessageBoxButton button)
        {
            return ShowMessage(message, caption, button, MessageBoxImage.None);
        }

        public static MessageBoxResult ShowMessage(String message, String caption, MessageBoxButton button, MessageBoxImage image)
        {
            MessageBoxButtons buttons = button == MessageBoxButton.YesNo ? MessageBoxButtons.YesNo
                : button == MessageBoxButton.YesNoCancel ? MessageBoxButtons.YesNoCancel
                : button == MessageBoxButton.OKCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            switch (MessageBox.Show(message, caption, buttons))
            {
                case DialogResult.Yes: return MessageBoxResult.Yes;
                case DialogResult.No: return MessageBoxResult.No;
                case DialogResult.Cancel: return MessageBoxResult.Cancel;
                case DialogResult.OK: return MessageBoxResult.OK;
                default: return MessageBoxResult.None;
            }
        }

        /// <summary>
        /// Marks the editor of a field that must be filled in.
        /// </summary>
        public static void SetMandatory(Control control)
        {
            control.BackColor = System.Drawing.Color.LightYellow;
        }

        public static MessageBoxResult ShowMessage(String message)
        {
            return ShowMessage(message, "", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Shows an error with the messages of the exception and of its inner ones.
        /// </summary>
        public static void ShowMessage(String message, Exception exception)
        {
            MessageBox.Show(message + Environment.NewLine + IS.GTNExpert.Platform.Common.ExceptionHelper.GetFullMessage(exception), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
