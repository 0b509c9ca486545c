/*
 * Turns a row of the general statement list into work in a service-specific statement view model.
 * There are two actions: converting the statement, and redirecting it to another inspectorate.
 * Both read the row's numeric ServiceGroup in a switch and build the matching view model. Each
 * view model gets its subform from _view, the form-opening delegates it needs and a trailing
 * false. The same Id is loaded through that service's DAO into FakeSelectedItem,
 * IsFromStatementDataViewModel is set to true, and then that model's own Convert or
 * InspectorateChange is called. After the switch, the list is always refreshed, whether or not a
 * case matched.
 */
using System;
using System.Text;
using System.Windows;
using DevExpress.XtraEditors.Controls;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.Utilities;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Date;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Enum;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.Exam;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.DAL.SMEV.Epgu.PetitionForPretentionComission;
using IS.GTNExpert.DAL.SpecialDocument;
using IS.GTNExpert.UI.Payment.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUStatementDataViewModel : AbstractDataViewModel<EPGUStatementView, EPGUStatementViewDAO, IEPGUStatementDataView>
    {
        #region Перевод заявления
        /// <summary>
        /// Uses SelectedItem directly, with no item parameter. If SelectedItem.ServiceGroup matches
        /// none of the cases (1 to 11), no view model is created, but RefreshItemToNew still runs
        /// at the end.
        /// </summary>
        private void Convert()
        {
            // The cases are not in numeric order, but each value from 1 to 11 appears exactly
            // once. A new service group needs a case here and a matching one in InspectorateChange
            // below.
            switch (SelectedItem.ServiceGroup)
            {
                case 1: //регистрация ТС
                    // The object initializer runs before Convert is called, so FakeSelectedItem
                    // and IsFromStatementDataViewModel are already set when conversion starts.
                    // GetById is called twice with the same Id: once for FakeSelectedItem and once
                    // for Convert's argument. This shape repeats in every case below.
                    new EPGUCarRegistrationStatementDataViewModel(_view.EPGUCarRegistrationStatementDataWinForm, _openRegisterOperationDataWinFormDelegate,
                        _openCarRegistrationFormDelegate, _openCarTempRegistrationFormDelegate, _openCarChangeFormDelegate, _openCarDeregistrationFormDelegate,
                        _openCarInfoFormDelegate, _openStealingFormDelegate, _openStealingSpecialDocumentFormDelegate, _openGISGMPChargeFormDelegate,
                        _openPersonOperationFormDelegate, _openRegisterCarDataWinFormDelegate, _openRegisterCarTempRegistrationDataWinFormDelegate,
                        _openRegisterCarDeregistrationOperationDataWinFormDelegate, _openOperationFormDelegate, _openTransitIssuanceEditWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUCarRegistrationStatementViewDAO>().GetById(SelectedItem.Id), 
                        IsFromStatementDataViewModel =true
                    }.Convert(GetDAO<EPGUCarRegistrationStatementViewDAO>().GetById(SelectedItem.Id));
                    break;

                // This constructor and those for cases 6, 3, 7 and 5 take DataFormExecuteType.Add
                // as their first argument. The other cases take the subform first.
                case 4: //выдача СРТС
                    new EPGUCertificateIssueStatementDataViewModel(DataFormExecuteType.Add, _view.EPGUCertificateIssueStatementDataWinForm, _openCertificateFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterCertificateDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUCertificateIssueStatementViewDAO>().GetById(SelectedItem.Id), 
                        IsFromStatementDataViewModel =true
                    }.Convert(GetDAO<EPGUCertificateIssueStatementViewDAO>().GetById(SelectedItem.Id));
                    break;

                // Like case 4, this gets _openCertificateFormDelegate, but it uses the
                // temp-certificate subform, view model, DAO and register delegate.
                case 6://Замена СРТС
                    new EPGUTempCertificateIssueStatementDataViewModel(DataFormExecuteType.Add, _view.EPGUTempCertificateIssueStatementDataWinForm, _openCertificateFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterTempCertificateDataWinFormDelegate, false)
                        {
                            FakeSelectedItem = GetDAO<EPGUTempCertificateIssueStatementViewDAO>().GetById(SelectedItem.Id), 
                            IsFromStatementDataViewModel =true
                        }.Convert(GetDAO<EPGUTempCertificateIssueStatementViewDAO>().GetById(SelectedItem.Id));
                    break;

                // Only this case passes _openMortgageFormDelegate and
                // _openRegisterMortgageOperationDataWinFormDelegate.
                case 3://Выдача запрета и ограничения
                    new EPGUMortgageStatementDataViewModel(DataFormExecuteType.Add, _view.EPGUMortgageStatementDataWinForm, _openMortgageFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterMortgageOperationDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUMortgageStatementViewDAO>().GetById(SelectedItem.Id), 
                        IsFromStatementDataViewModel =true
                    }.Convert(GetDAO<EPGUMortgageStatementViewDAO>().GetById(SelectedItem.Id));
                    break;

                // This case shares _openOperationFormDelegate and
                // _openRegisterOperationDataWinFormDelegate with cases 9, 8 and 10, but not the
                // subform or DAO.
                case 7://Выдача лицензии
                    new EPGUEducationLicenseStatementDataViewModel(DataFormExecuteType.Add, _view.EPGUEducationLicenseStatementDataWinForm, _openOperationFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUEducationLicenseStatementViewDAO>().GetById(SelectedItem.Id), 
                        IsFromStatementDataViewModel =true
                    }.Convert(GetDAO<EPGUEducationLicenseStatementViewDAO>().GetById(SelectedItem.Id));
                    break;

                // This case has the shortest constructor of the shared-operation group: subform,
                // three delegates and the trailing false.
                case 9://Рассмотрение ПК
                    new EPGUPretentionComissionDataViewModel(_view.EPGUPretentionComissionDataWinForm, _openOperationFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUPretentionComissionViewDAO>().GetById(SelectedItem.Id), 
                        IsFromStatementDataViewModel =true
                    }.Convert(GetDAO<EPGUPretentionComissionViewDAO>().GetById(SelectedItem.Id));
                    break;

                // Besides the shared operation delegates, this case also gets the car-info and
                // stealing form delegates that case 1 receives.
                case 8://Экспертиза ТС
                    new EPGUTechnicalEstimationDataViewModel(_view.EPGUTechnicalEstimationDataWinForm, _openOperationFormDelegate,
                        _openCarInfoFormDelegate, _openStealingFormDelegate, _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUTechnicalEstimationViewDAO>().GetById(SelectedItem.Id), 
                        IsFromStatementDataViewModel =true
                    }.Convert(GetDAO<EPGUTechnicalEstimationViewDAO>().GetById(SelectedItem.Id));
                    break;

                // This case passes nine delegates, including two for the other-inspectorate
                // checkup forms and one for the act on several cars.
                case 2://Осмотр ТС
                    new EPGUCarCheckupStatementDataViewModel(_view.EPGUCarCheckupStatementDataWinForm, _openGISGMPChargeFormDelegate, _openCheckupRegisteredCarOperationEditWinFormDelegate,_openCheckupOtherInspectorateEditWinFormDelegate,
                        _openCheckupOnGroupCarDataWinFormDelegate, _openPersonOperationFormDelegate, _openRegisterCheckupOperationDataWinFormDelegate,_openRegisterCheckupOtherInspectorateDataWinFormDelegate,_openActCheckupOnMoreCarEditWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUCarCheckupStatementViewDAO>().GetById(SelectedItem.Id), 
                        IsFromStatementDataViewModel =true
                    }.Convert(GetDAO<EPGUCarCheckupStatementViewDAO>().GetById(SelectedItem.Id));
                    break;

                // Only this case passes the time-resolution form and register delegates.
                case 5://Выдача ТУ
                    new EPGUTimeResolutionIssueStatementDataViewModel(DataFormExecuteType.Add, _view.EPGUTimeResolutionIssueStatementDataWinForm, _openTimeResolutionFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterTimeResolutionDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUTimeResolutionIssueStatementViewDAO>().GetById(SelectedItem.Id), 
                        IsFromStatementDataViewModel =true
                    }.Convert(GetDAO<EPGUTimeResolutionIssueStatementViewDAO>().GetById(SelectedItem.Id));
                    break;

                // This case passes _openTradingOrganizationIssueWaybillEditWinFormDelegate, which
                // no other case uses.
                case 10://Выдача ДУТД на перемещение ТС
                    new EPGUIssueBlankToManufacturerDataViewModel(_view.EPGUIssueBlankToManufacturerDataWinForm, _openOperationFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate , _openTradingOrganizationIssueWaybillEditWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUIssueBlankToManufacturerViewDAO>().GetById(SelectedItem.Id), 
                        IsFromStatementDataViewModel =true
                    }.Convert(GetDAO<EPGUIssueBlankToManufacturerViewDAO>().GetById(SelectedItem.Id));
                    break;

                // This case has no label comment. Its view model takes separate registration and
                // deregistration form and register delegates for attraction statements.
                case 11:

                    new EPGUAttractionStatementDataViewModel(_view.EPGUAttractionStatementDataWinForm, _openAttractionRegistrationFormDelegate,
                        _openAttractionDeregistrationFormDelegate,
                        _openGISGMPChargeFormDelegate,
                        _openAttractionRegisterDataWinFormDelegate,
                        _openAttractionDeregistrationOperationDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUAttractionStatementViewDAO>().GetById(SelectedItem.Id),
                        IsFromStatementDataViewModel = true
                    }.Convert(GetDAO<EPGUAttractionStatementViewDAO>().GetById(SelectedItem.Id));
                    break;
            }
            // This runs after whichever case executed, or after none. It receives the same
            // SelectedItem that chose the case, not an object loaded through a service DAO.
            RefreshItemToNew(SelectedItem);
        }
        #endregion

        #region Смена инспекции
        /// <summary>
        /// The command is built on first read and cached in _inspectorateChangeCommand, so later
        /// reads return the same instance. The rights check uses the car-registration statement
        /// type with "UP" for every service group. Both glyphs point to the same 32px icon.
        /// </summary>
        private MyParentCommand InspectorateChangeCommand => _inspectorateChangeCommand ?? (_inspectorateChangeCommand = new MyParentCommand(MyParentCommandType.Add, () => InspectorateChangeAction(), UserHasRights<EPGUCarRegistrationStatement>("UP")) { LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"), Caption = "Перенаправить в другую инспекцию" });

        /// <summary>
        /// The command's lambda calls this with no argument, so InspectorateChange falls back to
        /// SelectedItem.
        /// </summary>
        private void InspectorateChangeAction()
        {
            InspectorateChange();
        }

        /// <summary>
        /// Callers can pass an explicit row. When item is null, SelectedItem is used instead.
        /// </summary>
        private void InspectorateChange(EPGUStatementView item = null)
        {
            var currentItem = item ?? SelectedItem;
            // If there is no explicit item and no selection, the method shows a warning and
            // returns before the switch and before the final Refresh.
            if (currentItem == null)
            {
                _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // This dispatches the same way as Convert, but Ids come from currentItem rather than
            // SelectedItem. The called InspectorateChange takes no argument, so FakeSelectedItem
            // is the only statement passed to the specific view model. There is no second GetById
            // call per case here.
            switch (currentItem.ServiceGroup)
            {
                case 1: //регистрация ТС
                    // The constructor arguments match case 1 of Convert, so the two switches must
                    // be changed together when a view model's constructor changes.
                    new EPGUCarRegistrationStatementDataViewModel(_view.EPGUCarRegistrationStatementDataWinForm, _openRegisterOperationDataWinFormDelegate,
                        _openCarRegistrationFormDelegate, _openCarTempRegistrationFormDelegate, _openCarChangeFormDelegate, _openCarDeregistrationFormDelegate,
                        _openCarInfoFormDelegate, _openStealingFormDelegate, _openStealingSpecialDocumentFormDelegate, _openGISGMPChargeFormDelegate,
                        _openPersonOperationFormDelegate, _openRegisterCarDataWinFormDelegate, _openRegisterCarTempRegistrationDataWinFormDelegate,
                        _openRegisterCarDeregistrationOperationDataWinFormDelegate, _openOperationFormDelegate, _openTransitIssuanceEditWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUCarRegistrationStatementViewDAO>().GetById(currentItem.Id),
                        IsFromStatementDataViewModel = true
                    }.InspectorateChange();
                    break;

                // The DataFormExecuteType.Add argument is passed here too, even though the action
                // is a redirection and not a conversion.
                case 4: //выдача СРТС
                    new EPGUCertificateIssueStatementDataViewModel(DataFormExecuteType.Add, _view.EPGUCertificateIssueStatementDataWinForm, _openCertificateFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterCertificateDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUCertificateIssueStatementViewDAO>().GetById(currentItem.Id),
                        IsFromStatementDataViewModel = true
                    }.InspectorateChange();
                    break;

                // This case matches case 6 of Convert, with the Id taken from currentItem.
                case 6://Замена СРТС
                    new EPGUTempCertificateIssueStatementDataViewModel(DataFormExecuteType.Add, _view.EPGUTempCertificateIssueStatementDataWinForm, _openCertificateFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterTempCertificateDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUTempCertificateIssueStatementViewDAO>().GetById(currentItem.Id),
                        IsFromStatementDataViewModel = true
                    }.InspectorateChange();
                    break;

                // This case matches case 3 of Convert.
                case 3://Выдача запрета и ограничения
                    new EPGUMortgageStatementDataViewModel(DataFormExecuteType.Add, _view.EPGUMortgageStatementDataWinForm, _openMortgageFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterMortgageOperationDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUMortgageStatementViewDAO>().GetById(currentItem.Id),
                        IsFromStatementDataViewModel = true
                    }.InspectorateChange();
                    break;

                // This case matches case 7 of Convert.
                case 7://Выдача лицензии
                    new EPGUEducationLicenseStatementDataViewModel(DataFormExecuteType.Add, _view.EPGUEducationLicenseStatementDataWinForm, _openOperationFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUEducationLicenseStatementViewDAO>().GetById(currentItem.Id),
                        IsFromStatementDataViewModel = true
                    }.InspectorateChange();
                    break;

                // This case matches case 9 of Convert.
                case 9://Рассмотрение ПК
                    new EPGUPretentionComissionDataViewModel(_view.EPGUPretentionComissionDataWinForm, _openOperationFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUPretentionComissionViewDAO>().GetById(currentItem.Id),
                        IsFromStatementDataViewModel = true
                    }.InspectorateChange();
                    break;

                // This case matches case 8 of Convert.
                case 8://Экспертиза ТС
                    new EPGUTechnicalEstimationDataViewModel(_view.EPGUTechnicalEstimationDataWinForm, _openOperationFormDelegate,
                        _openCarInfoFormDelegate, _openStealingFormDelegate, _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUTechnicalEstimationViewDAO>().GetById(currentItem.Id),
                        IsFromStatementDataViewModel = true
                    }.InspectorateChange();
                    break;

                // This case passes the same nine delegates as case 2 of Convert, in the same
                // order.
                case 2://Осмотр ТС
                    new EPGUCarCheckupStatementDataViewModel(_view.EPGUCarCheckupStatementDataWinForm, _openGISGMPChargeFormDelegate, _openCheckupRegisteredCarOperationEditWinFormDelegate, _openCheckupOtherInspectorateEditWinFormDelegate,
                        _openCheckupOnGroupCarDataWinFormDelegate, _openPersonOperationFormDelegate, _openRegisterCheckupOperationDataWinFormDelegate, _openRegisterCheckupOtherInspectorateDataWinFormDelegate, _openActCheckupOnMoreCarEditWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUCarCheckupStatementViewDAO>().GetById(currentItem.Id),
                        IsFromStatementDataViewModel = true
                    }.InspectorateChange();
                    break;

                // This case matches case 5 of Convert.
                case 5://Выдача ТУ
                    new EPGUTimeResolutionIssueStatementDataViewModel(DataFormExecuteType.Add, _view.EPGUTimeResolutionIssueStatementDataWinForm, _openTimeResolutionFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterTimeResolutionDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUTimeResolutionIssueStatementViewDAO>().GetById(currentItem.Id),
                        IsFromStatementDataViewModel = true
                    }.InspectorateChange();
                    break;

                // This case matches case 10 of Convert, including the waybill delegate.
                case 10://Выдача ДУТД на перемещение ТС
                    new EPGUIssueBlankToManufacturerDataViewModel(_view.EPGUIssueBlankToManufacturerDataWinForm, _openOperationFormDelegate,
                        _openGISGMPChargeFormDelegate, _openRegisterOperationDataWinFormDelegate, _openTradingOrganizationIssueWaybillEditWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUIssueBlankToManufacturerViewDAO>().GetById(currentItem.Id),
                        IsFromStatementDataViewModel = true
                    }.InspectorateChange();
                    break;

                // This case matches case 11 of Convert.
                case 11:

                    new EPGUAttractionStatementDataViewModel(_view.EPGUAttractionStatementDataWinForm, _openAttractionRegistrationFormDelegate,
                        _openAttractionDeregistrationFormDelegate,
                        _openGISGMPChargeFormDelegate,
                        _openAttractionRegisterDataWinFormDelegate,
                        _openAttractionDeregistrationOperationDataWinFormDelegate, false)
                    {
                        FakeSelectedItem = GetDAO<EPGUAttractionStatementViewDAO>().GetById(currentItem.Id),
                        IsFromStatementDataViewModel = true
                    }.InspectorateChange();
                    break;
            }
            // The whole list is reloaded rather than just one row, using the current date-range
            // editors and missedDays from _view. This also runs when ServiceGroup matched no case.
            Refresh(_view.currentDateEditFromI.EditValue, _view.currentDateEditToI.EditValue, _view.missedDays);
        }

        #endregion

    }
}
