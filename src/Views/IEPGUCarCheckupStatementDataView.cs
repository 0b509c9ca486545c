/*
 * View contract for a list of car checkup statements, with forms to edit a statement, change its
 * status and view its status history, plus a date range and a missed-days value.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.Views
{
    using DataView = IDataView<EPGUCarCheckupStatement>;

    public interface IEPGUCarCheckupStatementDataView : DataView
    {
        IExecutableForm<EPGUCarCheckupStatement> EPGUCarCheckupStatementEditForm { get; }

        IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm { get; }

        IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm { get; }

        DateTime? beginDate { get; }

        DateTime? endDate { get; }

        decimal missedDays { get; }
    }
}
