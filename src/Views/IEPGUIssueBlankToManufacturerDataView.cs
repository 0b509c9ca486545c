/*
 * View contract for a list of EPGUIssueBlankToManufacturer statements. It gives the presenter
 * statement, status and status-history forms, physical and juridical person forms, and a date
 * range, but no missed-days value.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.Views
{
    using DataView = IDataView<EPGUIssueBlankToManufacturer>;

    public interface IEPGUIssueBlankToManufacturerDataView : DataView
    {
        IExecutableForm<EPGUIssueBlankToManufacturer> EPGUIssueBlankToManufacturerEditForm { get; }

        IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm { get; }

        IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm { get; }

        IExecutableForm<PhysicalPerson> PhysicalPersonEditForm { get; }

        IExecutableForm<JuridicalPerson> JuridicalPersonEditForm { get; }

        DateTime? beginDate { get; }

        DateTime? endDate { get; }
    }
}
