/*
 * View contract for a list of car registration statements. It gives the presenter forms to edit a
 * statement, change its status, view its status history and edit a physical or juridical person,
 * plus a date range and a missed-days value.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.Views
{
    using DataView = IDataView<EPGUCarRegistrationStatement>;

    public interface IEPGUCarRegistrationStatementDataView : DataView
    {
        IExecutableForm<EPGUCarRegistrationStatement> EPGUCarRegistrationStatementEditForm { get; }

        IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm { get; }

        IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm { get; }

        IExecutableForm<PhysicalPerson> PhysicalPersonEditForm { get; }

        IExecutableForm<JuridicalPerson> JuridicalPersonEditForm { get; }

        DateTime? beginDate { get; }

        DateTime? endDate { get; }

        decimal missedDays { get; }
    }
}
