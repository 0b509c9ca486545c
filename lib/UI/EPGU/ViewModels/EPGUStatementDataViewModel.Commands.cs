using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// The combined list's edit and delete of an application are the list's own Edit and Delete;
    /// its Delete asks its own question, so the command runs it without the list's one.
    /// </summary>
    public partial class EPGUStatementDataViewModel
    {
        private MyCommand StatementEditCommand => _statementEditCommand ?? (_statementEditCommand = EditCommand);
        private MyCommand StatementDeleteCommand => _statementDeleteCommand ?? (_statementDeleteCommand = new MyCommand(() => { if (SelectedItem != null) Delete(); }) { Caption = DeleteCommand.Caption });
    }
}
