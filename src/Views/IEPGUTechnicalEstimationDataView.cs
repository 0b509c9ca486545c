/*
 * Declares what a list of EPGUTechnicalEstimation records exposes beyond IDataView: its edit form,
 * status and status history forms, forms for linked physical and juridical persons, and a nullable
 * date range. Apart from the record type, the member set matches IEPGUPretentionComissionDataView.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Компоненты для просмотра списка Заявлений на выдачу Экспертного заключения Транспортного средства (через ЕПГУ)
    /// </summary>
    public interface IEPGUTechnicalEstimationDataView : IDataView<EPGUTechnicalEstimation>
    {
        #region Формы

        IExecutableForm<EPGUTechnicalEstimation> EPGUTechnicalEstimationEditForm { get; }
        IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm { get; }
        IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm { get; }
        IExecutableForm<PhysicalPerson> PhysicalPersonEditForm { get; }
        IExecutableForm<JuridicalPerson> JuridicalPersonEditForm { get; }

        #endregion

        #region Свойства

        DateTime? beginDate { get; }
        DateTime? endDate { get; }

        #endregion
    }
}
