using System;
using System.Windows.Input;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// A command that runs an action (bound to a button of an edit form).
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<Boolean> _canExecute;

        public RelayCommand(Action execute, Func<Boolean> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public Boolean CanExecute(Object parameter)
        {
            return _canExecute == null || _canExecute();
        }

        public void Execute(Object parameter)
        {
            if (CanExecute(parameter))
                _execute();
        }
    }
}
