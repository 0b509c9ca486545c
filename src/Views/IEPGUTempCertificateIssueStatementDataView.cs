/*
 * Declares what a list of EPGUTempCertificateIssueStatement records exposes beyond IDataView: an
 * edit form, status and status history forms, an edit form for physical persons only, a nullable
 * date range and missedDays.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Компоненты для просмотра списка заявлений на выдачу свидетельства(через ЕПГУ)
    /// </summary>
    public interface IEPGUTempCertificateIssueStatementDataView : IDataView<EPGUTempCertificateIssueStatement>
    {
        #region Формы

        IExecutableForm<EPGUTempCertificateIssueStatement> EPGUTempCertificateIssueStatementEditForm { get; }

        #region История статуса

        IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm { get; }
        IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm { get; }

        #endregion

        #region "Адресаты"

        IExecutableForm<PhysicalPerson> PhysicalPersonEditForm { get; }
        #endregion

        #endregion

        #region Свойства

        DateTime? beginDate { get; }
        DateTime? endDate { get; }
        /// <summary>
        /// A plain decimal, so unlike the date bounds it has no unset state.
        /// </summary>
        decimal missedDays { get; }

        #endregion
    }
}
