using System;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The save and cancel buttons at the foot of an edit form; they run the view model's
    /// commands.
    /// </summary>
    public class EditFormButtonsControl : UserControl
    {
        private IAbstractEditViewModel _viewModel;

        public Button btnOk;
        public Button btnCancel;

        public EditFormButtonsControl()
        {
            btnOk = new Button { Text = "Сохранить", Width = 100, Dock = DockStyle.Left };
            btnCancel = new Button { Text = "Отмена", Width = 100, Dock = DockStyle.Left };
            btnOk.Click += (s, e) => { if (_viewModel != null) _viewModel.SaveAndExitCommand.Execute(null); };
            btnCancel.Click += (s, e) => { if (_viewModel != null) _viewModel.CancelCommand.Execute(null); };
            // On the left: the forms put their own print and finish buttons at the right of this strip.
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Height = 32;
        }

        public IAbstractEditViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                btnOk.Visible = !value.IsReadOnly;
                btnCancel.Text = value.IsReadOnly ? "Закрыть" : "Отмена";
            }
        }
    }
}
