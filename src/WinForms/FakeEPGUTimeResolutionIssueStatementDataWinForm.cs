/*
 * Abstract form type fixing the shared data form base to EPGUTimeResolutionIssueStatementView; it
 * adds only an empty constructor.
 */
namespace IS.GTNExpert.UI.EPGU.WinForms
{
    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.UI.Common.WinForms;

    public abstract class FakeEPGUTimeResolutionIssueStatementDataWinForm : AbstractDataWinForm<EPGUTimeResolutionIssueStatementView>
    {
        /// <summary>
        /// Runs only as part of constructing a derived form, since this type is abstract.
        /// </summary>
        public FakeEPGUTimeResolutionIssueStatementDataWinForm()
        {
        }
    }
}
