using System;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's button of the photocopies of a document: shows how many there are and the
    /// text of the request result as its hint.
    /// </summary>
    public class ImageControl : UserControl
    {
        private readonly Label _label = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private readonly ToolTip _toolTip = new ToolTip();
        private ImageControlViewModel _viewModel;

        public ImageControl()
        {
            Controls.Add(_label);
            _label.Text = "0";
        }

        public ImageControlViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                _label.Text = value == null ? "0" : value.ImagesEPGU.Count.ToString();
            }
        }

        public override String Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                _toolTip.SetToolTip(_label, value);
            }
        }
    }
}
