using System;
using System.Windows.Input;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// What an edit form needs of its view model.
    /// </summary>
    public interface IAbstractEditViewModel<T> : IAbstractEditViewModel
    {
        T Model { get; }
    }

    public interface IAbstractEditViewModel
    {
        Boolean IsReadOnly { get; }

        /// <summary>
        /// True once the record has been saved through the form.
        /// </summary>
        Boolean IsSaved { get; }

        ICommand SaveAndExitCommand { get; }

        ICommand CancelCommand { get; }
    }
}
