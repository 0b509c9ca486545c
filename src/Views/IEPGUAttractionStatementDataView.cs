/*
 * View contract for a list of attraction statements. Besides the list, it gives the presenter
 * forms to edit a statement, change its status, view its status history and edit a physical or
 * juridical person, plus a date range and a missed-days value.
 */
namespace IS.GTNExpert.UI.EPGU.Views
{
    using System;
    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.UI.Common.ViewModels;
    using DataView = IS.GTNExpert.UI.Common.ViewModels.IDataView<IS.GTNExpert.Core.Data.EPGUAttractionStatement>;

    public interface IEPGUAttractionStatementDataView : DataView
    {
        IExecutableForm<EPGUAttractionStatement> EPGUAttractionStatementEditForm { get; }

        IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm { get; }

        IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm { get; }

        IExecutableForm<PhysicalPerson> PhysicalPersonEditForm { get; }

        IExecutableForm<JuridicalPerson> JuridicalPersonEditForm { get; }

        DateTime? beginDate { get; }

        DateTime? endDate { get; }

        decimal missedDays { get; }
    }
}
