using System;
using System.Windows.Forms;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.Common.WinForms
{
    /// <summary>
    /// An edit form: opens as a dialog on one record through the view model it creates, and hands
    /// the saved record to the caller.
    /// </summary>
    public abstract class AbstractEditWinForm<T> : AbstractWinForm, IExecutableForm<T>, IEditView
    {
        protected abstract IAbstractEditViewModel<T> CreateEditViewModel(ExecuteType executeType, T item, object[] properties);

        /// <summary>
        /// Gives the form a view model made elsewhere; Execute does not use it (it makes its own
        /// through CreateEditViewModel).
        /// </summary>
        public virtual void SetViewModel(DataViewModel viewModel)
        {
        }

        public void Execute(ExecuteType executeType, T item, AfterExecuteAction<T> afterExecute = null, params object[] properties)
        {
            IAbstractEditViewModel<T> viewModel = CreateEditViewModel(executeType, item, properties);
            ShowDialog();
            if (viewModel.IsSaved && afterExecute != null)
                afterExecute(viewModel.Model);
            // The view model's unit of work, with the changes the form did not save, ends with it.
            (viewModel as AbstractViewModel)?.EndUnitOfWork();
        }
    }
}
