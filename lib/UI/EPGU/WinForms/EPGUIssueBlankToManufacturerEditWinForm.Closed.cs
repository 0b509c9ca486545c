using System.Windows.Forms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// The application's view model (the registry answers' polling and its unit of work) ends
    /// when the form closes.
    /// </summary>
    public partial class EPGUIssueBlankToManufacturerEditWinForm
    {
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (_viewModel != null)
                _viewModel.Dispose();
        }
    }
}
