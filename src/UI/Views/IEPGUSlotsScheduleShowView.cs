/*
 * View contract for a list of SlotsSchedule rows that also hands the presenter three edit forms,
 * one for each statement kind, so the statement behind a slot can be opened.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.UI.Views
{
    using DataView = IS.GTNExpert.UI.Common.ViewModels.IDataView<SlotsSchedule>;

    public interface IEPGUSlotsScheduleShowView : DataView
    {
        IExecutableForm<EPGUCarRegistrationStatement> EPGUCarRegistrationStatementEditForm { get; }

        IExecutableForm<EPGUCarCheckupStatement> EPGUCarCheckupStatementEditForm { get; }

        IExecutableForm<EPGUCertificateIssueStatement> EPGUCertificateIssueStatementEditForm { get; }
    }
}
