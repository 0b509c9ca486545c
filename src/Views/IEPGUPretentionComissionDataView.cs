/*
 * Declares what a list of EPGUPretentionComission records exposes beyond IDataView: forms to open
 * the record, its status and status history, and linked physical or juridical persons, plus a date
 * range.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Компоненты для просмотра списка Заявлений на комиссионную претензию (через ЕПГУ)
    /// </summary>
    public interface IEPGUPretentionComissionDataView : IDataView<EPGUPretentionComission>
    {
        #region Формы

        IExecutableForm<EPGUPretentionComission> EPGUPretentionComissionEditForm { get; }
        IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm { get; }
        IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm { get; }
        IExecutableForm<PhysicalPerson> PhysicalPersonEditForm { get; }
        IExecutableForm<JuridicalPerson> JuridicalPersonEditForm { get; }

        #endregion

        #region Свойства

        /// <summary>
        /// Both bounds are nullable, so either end of the range can be left unset, and nothing here
        /// requires the begin date to precede the end date.
        /// </summary>
        DateTime? beginDate { get; }
        DateTime? endDate { get; }

        #endregion
    }
}
