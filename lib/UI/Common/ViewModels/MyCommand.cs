using System;
using System.Drawing;
using System.Windows.Input;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// A toolbar command: a caption, pictures and the action it runs while it is enabled.
    /// </summary>
    public class MyCommand : ICommand
    {
        private readonly Action _execute;
        private Boolean _isEnabled;

        public MyCommand(Action execute)
            : this(execute, true)
        {
        }

        public MyCommand(Action execute, Boolean isEnabled)
        {
            _execute = execute;
            _isEnabled = isEnabled;
        }

        public String Caption { get; set; }

        public Image LargeGlyph { get; set; }

        public Image SmallGlyph { get; set; }

        /// <summary>
        /// Whether the toolbar shows the caption beside the picture.
        /// </summary>
        public Boolean ShowCaption { get; set; }

        public Boolean IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CanExecuteChanged;

        public Boolean CanExecute(Object parameter)
        {
            return _isEnabled;
        }

        public void Execute(Object parameter)
        {
            if (CanExecute(parameter) && _execute != null)
                _execute();
        }
    }
}
