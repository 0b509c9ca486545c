using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// The application's view model (the registry answers' polling and its unit of work) ends
    /// once the dialog has returned: its save closes the form before it writes the PSM blanks.
    /// </summary>
    public partial class EPGUIssueBlankToManufacturerEditWinForm : IExecutableForm<EPGUIssueBlankToManufacturer>
    {
        void IExecutableForm<EPGUIssueBlankToManufacturer>.Execute(ExecuteType executeType, EPGUIssueBlankToManufacturer item,
            AfterExecuteAction<EPGUIssueBlankToManufacturer> afterExecute, params object[] properties)
        {
            try
            {
                Execute(executeType, item, afterExecute, properties);
            }
            finally
            {
                if (_viewModel != null)
                    _viewModel.Dispose();
            }
        }
    }
}
