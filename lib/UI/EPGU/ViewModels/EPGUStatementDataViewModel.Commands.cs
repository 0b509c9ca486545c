using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The combined list's edit and delete of an application are the list's own Edit and Delete.
    /// </summary>
    public partial class EPGUStatementDataViewModel
    {
        private MyCommand StatementEditCommand => _statementEditCommand ?? (_statementEditCommand = EditCommand);
        private MyCommand StatementDeleteCommand => _statementDeleteCommand ?? (_statementDeleteCommand = DeleteCommand);
    }
}
