/*
 * Declares what a list of EPGUTimeResolutionIssueStatement records exposes beyond IDataView: the
 * statement edit form, status and status history forms, a physical person edit form and a nullable
 * date range.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Компоненты для просмотра списка разначений времени для выдачи знаков (через ЕПГУ)
    /// </summary>
    public interface IEPGUTimeResolutionIssueStatementDataView : IDataView<EPGUTimeResolutionIssueStatement>
    {
        #region Формы

        #region Заявление на разрешение на выдачу знака

        IExecutableForm<EPGUTimeResolutionIssueStatement> EPGUTimeResolutionIssueStatementEditForm { get; }

        #endregion

        #region История статуса

        IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm { get; }
        IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm { get; }

        #endregion

        #region "Адресаты"

        /// <summary>
        /// Only a physical person form is exposed here, as in the temporary certificate list. The
        /// pretention and technical estimation lists also expose a juridical person form.
        /// </summary>
        IExecutableForm<PhysicalPerson> PhysicalPersonEditForm { get; }

        #endregion

        #endregion

        #region Свойства

        DateTime? beginDate { get; }
        DateTime? endDate { get; }

        #endregion
    }
}
