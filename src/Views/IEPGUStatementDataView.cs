/*
 * Declares the contract for the combined list of EPGU statements, typed on EPGUStatementView.
 * Through it a caller reaches the list view for each statement kind and the edit form for each
 * kind. Status edit and status history forms are also exposed at this level. A separate data form
 * covers registration by MFC statements. Date bounds, missedDays and two date edit controls
 * complete the contract, and the shown code fixes no order of calls among these members.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.Views;
using IS.GTNExpert.UI.Common.WinControls;

namespace IS.GTNExpert.UI.EPGU.Views
{
    /// <summary>
    /// Компоненты для просмотра списка заявлений через ЕПГУ
    /// </summary>
    public interface IEPGUStatementDataView : IDataView<EPGUStatementView>
    {
        #region Формы

        /// <summary>
        /// These carry the same element types as the status forms of the per-kind list views,
        /// EPGUStatementStatus for editing and EPGUStatementStatusView for history.
        /// </summary>
        IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm { get; }
        IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm { get; }

        #region заявления

        /// <summary>
        /// Each property returns a whole list view for one statement kind, not a form. For the
        /// kinds whose interfaces are shown, that view has its own edit, status and person forms
        /// and its own nullable date range.
        /// </summary>
        IEPGUCarRegistrationStatementDataView EPGUCarRegistrationStatementDataWinForm { get; }
        IEPGUCertificateIssueStatementDataView EPGUCertificateIssueStatementDataWinForm { get; }
        IEPGUTempCertificateIssueStatementDataView EPGUTempCertificateIssueStatementDataWinForm { get; }
        IEPGUMortgageStatementDataView EPGUMortgageStatementDataWinForm { get; }
        IEPGUEducationLicenseStatementDataView EPGUEducationLicenseStatementDataWinForm { get; }
        IEPGUPretentionComissionDataView EPGUPretentionComissionDataWinForm { get; }
        IEPGUIssueBlankToManufacturerDataView EPGUIssueBlankToManufacturerDataWinForm { get; }
        
        IEPGUTechnicalEstimationDataView EPGUTechnicalEstimationDataWinForm { get; }
        IEPGUCarCheckupStatementDataView EPGUCarCheckupStatementDataWinForm { get; }

        IEPGUAttractionStatementDataView EPGUAttractionStatementDataWinForm { get; }
        IEPGUTimeResolutionIssueStatementDataView EPGUTimeResolutionIssueStatementDataWinForm { get; }

        #endregion

        #region Формы редактирования связанные с заявлением

        #region Проверка ТС

        /// <summary>
        /// Edit forms are typed on each concrete statement class rather than on the
        /// EPGUStatementView rows that this list holds.
        /// </summary>
        IExecutableForm<EPGUCarCheckupStatement> EPGUCarCheckupStatementEditWinForm { get; }

        #endregion

        #region Регистрация транспортного средства

        IExecutableForm<EPGUCarRegistrationStatement> EPGUCarRegistrationStatementEditWinForm { get; }

        #endregion

        #region Выдача свидельств

        IExecutableForm<EPGUCertificateIssueStatement> EPGUCertificateIssueStatementEditWinForm { get; }

        #endregion

        #region Выдача лицензии

        IExecutableForm<EPGUEducationLicenseStatement> EPGUEducationLicenseStatementEditWinForm { get; }

        #endregion

        #region Выдача договора залогодателя

        IExecutableForm<EPGUMortgageStatement> EPGUMortgageStatementEditWinForm { get; }

        #endregion

        #region Выдача временного регистрационного знака

        IExecutableForm<EPGUTempCertificateIssueStatement> EPGUTempCertificateIssueStatementEditWinForm { get; }

        #endregion

        #region Разрешение на выдачу знака

        IExecutableForm<EPGUTimeResolutionIssueStatement> EPGUTimeResolutionIssueStatementEditWinForm { get; }

        #endregion

        #region Выдача Экспертного заключения Транспортного средства

        IExecutableForm<EPGUTechnicalEstimation> EPGUTechnicalEstimationEditWinForm { get; }

        #endregion

        #region Выдача Решения о комиссионном таможенном досмотре

        IExecutableForm<EPGUPretentionComission> EPGUPretentionComissionEditWinForm { get; }

        #endregion

        #region Выдача На выдачу бланков

        /// <summary>
        /// Заявление на выдачу Паспорта Транспортного средства(через ЕПГУ)
        /// </summary>
        IExecutableForm<EPGUIssueBlankToManufacturer> EPGUIssueBlankToManufacturerEditWinForm { get; }

        #endregion

        #region Постановка на учет ТС по заявлениям из МФЦ

        /// <summary>
        /// Unlike the edit forms around it, this is a data form over EPGUStatementView, the same
        /// element type as the combined list itself.
        /// </summary>
        IExecutableDataForm<EPGUStatementView> EPGURegisterMFCDocumentsDataWinForm { get; }

        #endregion

        #region Аттракцион

        IExecutableForm<EPGUAttractionStatement> EPGUAttractionStatementEditWinForm { get; }

        #endregion

        #endregion

        #endregion

        #region Свойства

        /// <summary>
        /// Both bounds are nullable, so either one can be absent.
        /// </summary>
        DateTime? beginDate { get; }
        DateTime? endDate { get; }

        /// <summary>
        /// A plain decimal, so it always holds a value. The same member appears on
        /// IEPGUTempCertificateIssueStatementDataView.
        /// </summary>
        decimal missedDays { get; }

        /// <summary>
        /// Дата с
        /// </summary>
        CurrentDateEdit currentDateEditFromI { get; }

        /// <summary>
        /// Дата до
        /// </summary>
        CurrentDateEdit currentDateEditToI { get; }

        #endregion
    }
}
