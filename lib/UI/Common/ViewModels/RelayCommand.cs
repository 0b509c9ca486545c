using System;
using System.Windows.Input;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// A command that runs the action it was given.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action _execute;

        public RelayCommand(Action execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public Boolean CanExecute(Object parameter)
        {
            return _execute != null;
        }

        public void Execute(Object parameter)
        {
            _execute();
        }
    }
}
