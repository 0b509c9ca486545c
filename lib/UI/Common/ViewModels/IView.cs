using System;
using System.Windows;
using System.Windows.Forms;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// What a view model asks of any form.
    /// </summary>
    public interface IView
    {
        MessageBoxResult ShowMessage(String message, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage image = MessageBoxImage.Information);

        MessageBoxResult ShowMessage(String message, String caption, MessageBoxButton button, MessageBoxImage image);

        /// <summary>
        /// The form's control of that name, wherever it sits; null when there is none.
        /// </summary>
        Control GetControlByName(String name);

        void Close();
    }
}
